// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: the inner workings (object lists, lifecycle calls by name, coroutines,
// Invoke, destruction, the frame). The host uses Engine (Engine.cs), not this.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Runtime
	{
		/// <summary>Scene objects in creation order (destroyed ones are dropped at the end of the frame).</summary>
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<GameObject> assets = new List<GameObject>();
		/// <summary>Scene scripts in creation order.</summary>
		internal static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		static readonly List<Coroutine> routines = new List<Coroutine>();
		static readonly List<Invocation> invokes = new List<Invocation>();
		static readonly List<Object> pendingDestroy = new List<Object>();
		static readonly List<KeyValuePair<Object, double>> timedDestroy = new List<KeyValuePair<Object, double>>();
		static readonly List<Behaviour> deferred = new List<Behaviour>();
		static int deferDepth;
		static long seqCounter;
		internal static int pendingLevel = -1;
		internal static bool inGui;

		sealed class Invocation
		{
			public MonoBehaviour owner;
			public string method;
			public double due;
			public float repeat;
			public bool cancelled;
		}

		internal static void ResetAll()
		{
			foreach (GameObject go in objects) Kill(go);
			foreach (GameObject go in assets) Kill(go);
			objects.Clear();
			assets.Clear();
			scripts.Clear();
			routines.Clear();
			invokes.Clear();
			pendingDestroy.Clear();
			timedDestroy.Clear();
			deferred.Clear();
			deferDepth = 0;
			pendingLevel = -1;
			inGui = false;
		}

		static void Kill(GameObject go)
		{
			go.destroyed = true;
			foreach (Component c in go.components) c.destroyed = true;
		}

		// --- registration ---
		internal static void Register(GameObject go)
		{
			go.seq = ++seqCounter;
			if (go.isAsset) assets.Add(go);
			else objects.Add(go);
		}

		internal static void Attach(GameObject go, Component c)
		{
			c.owner = go;
			c.seq = ++seqCounter;
			go.components.Add(c);
			if (go.isAsset) return;
			if (c is MonoBehaviour mb) scripts.Add(mb);
			if (deferDepth > 0 && c is Behaviour b)
			{
				b.pending = true;
				deferred.Add(b);
			}
		}

		internal static Component AddComponent(GameObject go, Type type)
		{
			if (!Object.Alive(go)) throw new InvalidOperationException("AddComponent on a destroyed GameObject");
			if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
				throw new ArgumentException("AddComponent: " + type + " is not a component type");
			if (type == typeof(Transform)) return go.transform;
			Component c = (Component)Activator.CreateInstance(type, true);
			Attach(go, c);
			if (c is MonoBehaviour) Cloner.Fill(c);
			if (c is Behaviour b) Refresh(b);
			return c;
		}

		/// <summary>Runs build with Awake/OnEnable held back, then gives them to every behaviour made in it, in creation order.</summary>
		internal static void Deferred(Action build, bool rethrow)
		{
			deferDepth++;
			try
			{
				build();
			}
			catch (Exception e)
			{
				if (rethrow) throw;
				LogException("scene build", e);
			}
			finally
			{
				deferDepth--;
				if (deferDepth == 0) FlushDeferred();
			}
		}

		internal static void BeginDefer() { deferDepth++; }
		internal static void EndDefer()
		{
			deferDepth--;
			if (deferDepth == 0) FlushDeferred();
		}

		static void FlushDeferred()
		{
			Behaviour[] list = deferred.ToArray();
			deferred.Clear();
			foreach (Behaviour b in list) b.pending = false;
			foreach (Behaviour b in list) Refresh(b);
		}

		// --- life cycle ---
		/// <summary>Brings a behaviour in line with its state: Awake once its object is active, OnEnable/OnDisable as it goes live or not.</summary>
		internal static void Refresh(Behaviour b)
		{
			if (b.destroyed || b.owner == null || b.owner.isAsset || b.pending) return;
			MonoBehaviour mb = b as MonoBehaviour;
			if (!b.awoken && b.owner.activeInHierarchy)
			{
				b.awoken = true;
				if (mb != null) Call(mb, "Awake");
				if (b.destroyed) return;
			}
			bool should = b.awoken && b.enabled && !b.destroyed && b.owner.activeInHierarchy;
			if (should && !b.live)
			{
				b.live = true;
				if (mb != null) Call(mb, "OnEnable");
			}
			else if (!should && b.live)
			{
				b.live = false;
				if (mb != null) Call(mb, "OnDisable");
			}
		}

		internal static void SetActive(GameObject go, bool value)
		{
			if (go.destroyed || go.activeSelfFlag == value) return;
			go.activeSelfFlag = value;
			if (go.isAsset) return;
			RefreshTree(go.transform);
		}

		internal static void RefreshTree(Transform root)
		{
			foreach (Transform t in Subtree(root))
			{
				GameObject g = t.gameObject;
				if (g.destroyed) continue;
				foreach (Component c in g.components.ToArray())
					if (c is Behaviour b) Refresh(b);
				if (!g.activeInHierarchy)
					foreach (Component c in g.components)
						if (c is MonoBehaviour mb) StopCoroutines(mb);
			}
		}

		internal static void ParentChanged(Transform t)
		{
			GameObject go = t.gameObject;
			Transform p = t.parentTransform;
			if (p != null && p.gameObject.isAsset && !go.isAsset)
			{
				// a child put under an asset (prefab) becomes part of it
				foreach (Transform s in Subtree(t))
				{
					GameObject g = s.gameObject;
					g.isAsset = true;
					objects.Remove(g);
					assets.Add(g);
					foreach (Component c in g.components)
					{
						if (c is MonoBehaviour mb) scripts.Remove(mb);
						if (c is Behaviour b && b.pending) { b.pending = false; deferred.Remove(b); }
					}
				}
				return;
			}
			if (!go.isAsset) RefreshTree(t);
		}

		/// <summary>The transform and everything below it, parents before children.</summary>
		internal static List<Transform> Subtree(Transform root)
		{
			List<Transform> list = new List<Transform>();
			Collect(root, list);
			return list;
		}
		static void Collect(Transform t, List<Transform> list)
		{
			list.Add(t);
			foreach (Transform c in t.children.ToArray()) Collect(c, list);
		}

		// --- calling scripts by name ---
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

		/// <summary>The most derived method of that name with that many parameters, any access level.</summary>
		internal static MethodInfo FindMethod(Type type, string name, int args)
		{
			var key = (type, name, args);
			if (methods.TryGetValue(key, out MethodInfo m)) return m;
			m = null;
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
			{
				foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (mi.Name != name || mi.IsGenericMethodDefinition || mi.GetParameters().Length != args) continue;
					m = mi;
					break;
				}
				if (m != null) break;
			}
			methods[key] = m;
			return m;
		}

		/// <summary>Calls a parameterless life-cycle method if the script has one; exceptions are logged.</summary>
		internal static object Call(MonoBehaviour mb, string name)
		{
			MethodInfo m = FindMethod(mb.GetType(), name, 0);
			return m == null ? null : Invoke(mb, m, null);
		}

		internal static object Call(MonoBehaviour mb, string name, object arg)
		{
			MethodInfo m = FindMethod(mb.GetType(), name, 1);
			if (m == null) return Call(mb, name);
			return Invoke(mb, m, new object[] { arg });
		}

		static object Invoke(MonoBehaviour mb, MethodInfo m, object[] args)
		{
			try
			{
				return m.Invoke(mb, args);
			}
			catch (TargetInvocationException e)
			{
				LogException(mb.GetType().Name + "." + m.Name, e.InnerException ?? e);
			}
			catch (Exception e)
			{
				LogException(mb.GetType().Name + "." + m.Name, e);
			}
			return null;
		}

		/// <summary>For StartCoroutine(string) and SendMessage: one argument when given, else none.</summary>
		internal static object CallByName(MonoBehaviour mb, string name, object arg)
		{
			if (arg != null)
			{
				MethodInfo m1 = FindMethod(mb.GetType(), name, 1);
				if (m1 != null) return Invoke(mb, m1, new object[] { arg });
			}
			MethodInfo m0 = FindMethod(mb.GetType(), name, 0);
			if (m0 != null) return Invoke(mb, m0, null);
			MethodInfo m = FindMethod(mb.GetType(), name, 1);
			if (m != null && arg == null)
			{
				ParameterInfo p = m.GetParameters()[0];
				object dflt = p.HasDefaultValue ? p.DefaultValue : (p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null);
				return Invoke(mb, m, new object[] { dflt });
			}
			return null;
		}

		internal static void Send(GameObject go, string name, object value, bool hasValue)
		{
			if (!Object.Alive(go) || !go.activeInHierarchy) return;
			foreach (Component c in go.components.ToArray())
				if (c is MonoBehaviour mb && !mb.destroyed) CallByName(mb, name, hasValue ? value : null);
		}

		internal static void LogException(string where, Exception e)
		{
			string at = "";
			if (e.StackTrace != null)
			{
				string first = e.StackTrace.Split('\n')[0].Trim();
				at = " (" + first + ")";
			}
			Engine.Write("Exception in " + where + ": " + e.GetType().Name + ": " + e.Message + at);
		}

		// --- coroutines ---
		internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = mb, root = routine };
			if (routine == null) { co.done = true; return co; }
			if (!Object.Alive(mb) || mb.owner.isAsset || !mb.owner.activeInHierarchy)
			{
				Engine.Write("Coroutine couldn't be started because the game object '" + (Object.Alive(mb) ? mb.name : "?") + "' is inactive!");
				co.done = true;
				return co;
			}
			co.stack.Push(routine);
			routines.Add(co);
			Advance(co);
			return co;
		}

		static void Advance(Coroutine co)
		{
			while (!co.done)
			{
				if (co.stack.Count == 0) { co.done = true; return; }
				IEnumerator top = co.stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					LogException((Object.Alive(co.owner) ? co.owner.GetType().Name : "?") + " coroutine " + co.root.GetType().Name, e);
					co.done = true;
					return;
				}
				if (co.done) return;
				if (!more) { co.stack.Pop(); continue; }
				object y = top.Current;
				// a yielded routine runs nested (unless another coroutine already drives it: then one frame)
				if (y is IEnumerator nested && !Driven(nested)) { co.stack.Push(nested); continue; }
				co.resumeFrame = Time.frame + 1;
				co.resumeTime = 0;
				co.waitFor = null;
				if (y is WaitForSeconds w) co.resumeTime = Time.timeD + w.seconds;
				else if (y is Coroutine other && !ReferenceEquals(other, co)) co.waitFor = other;
				return;
			}
		}

		static bool Driven(IEnumerator e)
		{
			foreach (Coroutine c in routines)
				if (!c.done && c.stack.Contains(e)) return true;
			return false;
		}

		static void RunCoroutines()
		{
			foreach (Coroutine co in routines.ToArray())
			{
				if (co.done) continue;
				if (!Object.Alive(co.owner) || !co.owner.owner.activeInHierarchy) { co.done = true; continue; }
				if (Time.frame < co.resumeFrame) continue;
				if (co.waitFor != null && !co.waitFor.done) continue;
				if (Time.timeD + 1e-6 < co.resumeTime) continue;
				Advance(co);
			}
			routines.RemoveAll(c => c.done);
		}

		internal static void StopCoroutines(MonoBehaviour mb)
		{
			foreach (Coroutine co in routines) if (ReferenceEquals(co.owner, mb)) co.done = true;
		}

		// --- Invoke ---
		internal static void Invoke(MonoBehaviour mb, string method, float time, float repeat)
		{
			invokes.Add(new Invocation { owner = mb, method = method, due = Time.timeD + time, repeat = repeat });
		}

		internal static void CancelInvoke(MonoBehaviour mb, string method)
		{
			foreach (Invocation i in invokes)
				if (ReferenceEquals(i.owner, mb) && (method == null || i.method == method)) i.cancelled = true;
		}

		/// <summary>Due invokes run (at most once each per frame); held while their object is inactive.</summary>
		static void RunInvokes()
		{
			foreach (Invocation i in invokes.ToArray())
			{
				if (i.cancelled) continue;
				if (!Object.Alive(i.owner)) { i.cancelled = true; continue; }
				if (Time.timeD + 1e-6 < i.due || !i.owner.owner.activeInHierarchy) continue;
				if (i.repeat > 0)
				{
					i.due += i.repeat;
					if (i.due <= Time.timeD) i.due = Time.timeD + i.repeat;
				}
				else i.cancelled = true;
				MethodInfo m = FindMethod(i.owner.GetType(), i.method, 0);
				if (m == null) Engine.Write("Trying to Invoke method: " + i.owner.GetType().Name + "." + i.method + " couldn't be called.");
				else Invoke(i.owner, m, null);
			}
			invokes.RemoveAll(i => i.cancelled);
		}

		// --- destruction ---
		internal static void Destroy(Object obj, float t)
		{
			if (!Object.Alive(obj)) return;
			if (t > 0) timedDestroy.Add(new KeyValuePair<Object, double>(obj, Time.timeD + t));
			else if (!pendingDestroy.Contains(obj)) pendingDestroy.Add(obj);
		}

		internal static void DestroyNow(Object obj)
		{
			if (!Object.Alive(obj)) return;
			// Destroying a Transform destroys its whole GameObject in this stub; Unity refuses to
			// destroy a Transform component and logs an error telling you to destroy the
			// GameObject instead.
			if (obj is GameObject go) DestroyObject(go);
			else if (obj is Transform tr) DestroyObject(tr.gameObject);
			else if (obj is Component c) DestroyComponent(c);
			else obj.destroyed = true;
		}

		static void DestroyObject(GameObject go)
		{
			List<Transform> tree = Subtree(go.transform);
			foreach (Transform t in tree)
				foreach (Component c in t.gameObject.components.ToArray())
					if (c is Behaviour b && b.live && !b.destroyed)
					{
						b.live = false;
						if (b is MonoBehaviour mb) Call(mb, "OnDisable");
					}
			foreach (Transform t in tree)
				foreach (Component c in t.gameObject.components.ToArray())
					if (c is MonoBehaviour mb && mb.awoken && !mb.destroyed) Call(mb, "OnDestroy");
			foreach (Transform t in tree)
			{
				foreach (Component c in t.gameObject.components)
				{
					c.destroyed = true;
					if (c is MonoBehaviour mb) { StopCoroutines(mb); CancelInvoke(mb, null); }
				}
				t.gameObject.destroyed = true;
			}
			Transform p = go.transform.parentTransform;
			if (p != null) p.children.Remove(go.transform);
		}

		static void DestroyComponent(Component c)
		{
			if (c is Behaviour b && b.live)
			{
				b.live = false;
				if (b is MonoBehaviour m) Call(m, "OnDisable");
			}
			if (c is MonoBehaviour mb)
			{
				if (mb.awoken && !mb.destroyed) Call(mb, "OnDestroy");
				StopCoroutines(mb);
				CancelInvoke(mb, null);
			}
			c.destroyed = true;
			c.owner.components.Remove(c);
		}

		static void RunDestroys()
		{
			for (int guard = 0; guard < 100; guard++)
			{
				List<Object> due = new List<Object>(pendingDestroy);
				pendingDestroy.Clear();
				for (int i = timedDestroy.Count - 1; i >= 0; i--)
					if (Time.timeD + 1e-6 >= timedDestroy[i].Value)
					{
						due.Add(timedDestroy[i].Key);
						timedDestroy.RemoveAt(i);
					}
				if (due.Count == 0) return;
				foreach (Object o in due) DestroyNow(o);
			}
		}

		static void Compact()
		{
			objects.RemoveAll(g => g.destroyed);
			assets.RemoveAll(g => g.destroyed);
			scripts.RemoveAll(s => s.destroyed);
		}

		// --- finding ---
		internal static IEnumerable<Object> FindAll(Type type)
		{
			foreach (GameObject go in objects.ToArray())
			{
				if (go.destroyed || !go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) { yield return go; continue; }
				foreach (Component c in go.components.ToArray())
					if (!c.destroyed && type.IsInstanceOfType(c)) yield return c;
			}
		}

		// --- levels ---
		static void LoadLevel(int level)
		{
			foreach (GameObject go in objects.ToArray())
				if (!go.destroyed && go.transform.parentTransform == null && !go.keep) DestroyNow(go);
			Compact();
			Application.level = level;
			Time.levelTimeD = 0;
			Time.levelFresh = true;
			if (Engine.Scenes != null && Engine.Scenes.TryGetValue(level, out Action build) && build != null)
				Deferred(build, false);
			else
				Engine.Write("LoadLevel: no scene " + level);
			foreach (MonoBehaviour mb in scripts.ToArray())
				if (!mb.destroyed && mb.live) Call(mb, "OnLevelWasLoaded", level);
		}

		// --- the frame ---
		internal static void Step(float dt)
		{
			Time.frame++;
			Time.unscaled = dt;
			Time.delta = dt * Time.scale;
			Time.timeD += Time.delta;
			// the first frame after a load starts when the load finished: timeSinceLevelLoad is still 0 in it
			if (Time.levelFresh) Time.levelFresh = false;
			else Time.levelTimeD += Time.delta;
			Time.realD += dt;

			// Start: every live script not yet started (again for scripts made by a Start)
			for (int pass = 0; pass < 32; pass++)
			{
				bool any = false;
				foreach (MonoBehaviour mb in scripts.ToArray())
				{
					if (mb.destroyed || !mb.live || mb.started) continue;
					mb.started = true;
					any = true;
					object r = Call(mb, "Start");
					if (r is IEnumerator e && !mb.destroyed) StartCoroutine(mb, e);
				}
				if (!any) break;
			}

			foreach (MonoBehaviour mb in scripts.ToArray())
				if (!mb.destroyed && mb.live && mb.started) Call(mb, "Update");

			RunInvokes();
			RunCoroutines();

			foreach (MonoBehaviour mb in scripts.ToArray())
				if (!mb.destroyed && mb.live && mb.started) Call(mb, "LateUpdate");

			// Physics advances once per frame, by the scaled frame delta and after LateUpdate, and
			// no script's FixedUpdate is ever called here; Unity instead steps physics on its
			// fixed timestep, calling FixedUpdate before each step, zero or more times per frame
			// ahead of Update.
			Physics.Simulate(Time.delta);

			Engine.Gui.Clear();
			inGui = true;
			try
			{
				foreach (MonoBehaviour mb in scripts.ToArray())
				{
					if (mb.destroyed || !mb.live || !mb.started) continue;
					// Each script that has OnGUI is called exactly once per frame here, with no
					// events; Unity calls OnGUI several times per frame, once for each GUI event
					// such as layout, repaint and input.
					if (FindMethod(mb.GetType(), "OnGUI", 0) == null) continue;
					GUI.BeginScript(mb);
					Call(mb, "OnGUI");
				}
			}
			finally
			{
				inGui = false;
				GUI.BeginScript(null);
			}

			RunDestroys();
			if (pendingLevel >= 0)
			{
				int level = pendingLevel;
				pendingLevel = -1;
				LoadLevel(level);
				RunDestroys();
			}
			Compact();
			Input.EndFrame();
		}

		internal static void Quit()
		{
			foreach (MonoBehaviour mb in scripts.ToArray())
				if (!mb.destroyed && mb.owner.activeInHierarchy) Call(mb, "OnApplicationQuit");
		}
	}
}
