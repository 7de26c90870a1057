// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: Engine, the one class through which the host (and the tests) boot the
// game, build scenes, feed input, run frames and read what happened.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;

namespace UnityEngine
{
	/// <summary>
	/// The host's side of the engine. Frame order in Step(dt): time -> Start (live scripts not yet
	/// started) -> Update -> due Invokes and coroutines -> LateUpdate -> Rigidbody motion -> OnGUI
	/// (Gui cleared first) -> end of frame: pending Destroy, pending LoadLevel (scene goes but
	/// DontDestroyOnLoad objects, Scenes[i]() built with Awake held back, then Awake/OnEnable, then
	/// OnLevelWasLoaded(i) to every live script) -> one-frame input cleared.
	/// </summary>
	public static class Engine
	{
		/// <summary>Scene builders by build index; LoadLevel(i) runs Scenes[i].</summary>
		public static Dictionary<int, Action> Scenes = new Dictionary<int, Action>();
		/// <summary>IMGUI calls of the last OnGUI pass.</summary>
		public static List<GuiCall> Gui = new List<GuiCall>();
		/// <summary>Debug.Log lines, exceptions from callbacks, OpenURL, device calls ...</summary>
		public static List<string> Log = new List<string>();
		/// <summary>When true every Log line is also written to the console.</summary>
		public static bool Echo;
		/// <summary>Set by Quit; cleared by Reset.</summary>
		public static bool HasQuit;

		// --- boot ---
		/// <summary>Fresh start: every object gone; scenes, assets, log and GUI cleared; time, input and loadedLevel reset; PlayerPrefs read from prefsFile (null: in memory only).</summary>
		public static void Reset(string prefsFile)
		{
			Runtime.ResetAll();
			Resources.registry.Clear();
			if (Scenes == null) Scenes = new Dictionary<int, Action>();
			Scenes.Clear();
			if (Log == null) Log = new List<string>();
			Log.Clear();
			if (Gui == null) Gui = new List<GuiCall>();
			Gui.Clear();
			Time.Reset();
			Input.Reset();
			Application.level = 0;
			UnityEngine.Random.Reseed(0);
			GUI.BeginScript(null);
			HasQuit = false;
			PlayerPrefs.Load(prefsFile);
		}

		/// <summary>
		/// "Domain reload": for every non-generic type of asm outside namespace UnityEngine, static
		/// non-readonly fields are set to their default, then the type initializer of each such type
		/// runs again (in the assembly's type order). Register the assets first: initializers may
		/// Resources.Load them.
		/// </summary>
		public static void Reload(Assembly asm)
		{
			List<Type> types = new List<Type>();
			Type[] all;
			try { all = asm.GetTypes(); }
			catch (ReflectionTypeLoadException e) { all = Array.FindAll(e.Types, t => t != null); }
			foreach (Type t in all)
			{
				if (t.IsGenericTypeDefinition || t.ContainsGenericParameters) continue;
				string ns = t.Namespace ?? "";
				if (ns == "UnityEngine" || ns.StartsWith("UnityEngine.")) continue;
				types.Add(t);
			}
			List<Type> reset = new List<Type>();
			foreach (Type t in types)
			{
				bool any = false;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsLiteral || f.IsInitOnly) continue;
					any = true;
					try { f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null); }
					catch (Exception e) { Runtime.LogException("Reload " + t.Name + "." + f.Name, e); }
				}
				if (any) reset.Add(t);
			}
			// only types whose statics were reset get their initializer again (readonly-only types keep theirs)
			foreach (Type t in reset)
			{
				ConstructorInfo init = t.TypeInitializer;
				if (init == null) continue;
				try { Rerun(t, init); }
				catch (Exception e) { Runtime.LogException("Reload " + t.Name, e); }
			}
		}

		/// <summary>Runs a type initializer again (reflection's Invoke does nothing once it has run, a direct call does).</summary>
		static void Rerun(Type t, ConstructorInfo init)
		{
			DynamicMethod dm = new DynamicMethod("Reinit_" + t.Name, null, Type.EmptyTypes, t.Module, true);
			ILGenerator il = dm.GetILGenerator();
			il.Emit(OpCodes.Call, init);
			il.Emit(OpCodes.Ret);
			((Action)dm.CreateDelegate(typeof(Action)))();
		}

		/// <summary>What Resources.Load(path) gives (a prefab made by NewAsset, a Material, AudioClip, Texture2D...).</summary>
		public static void Register(string path, Object asset) { Resources.registry[path] = asset; }

		/// <summary>A GameObject that is an asset (prefab): not in the scene, no callbacks, never found. Children parented under it are assets too.</summary>
		public static GameObject NewAsset(string name) { return new GameObject(name, true); }

		/// <summary>Runs build with Awake/OnEnable held back, then gives every behaviour made in it Awake, OnEnable (creation order).</summary>
		public static void Build(Action build) { Runtime.Deferred(build, true); }

		// --- frames ---
		/// <summary>One frame of dt seconds (real time; game time advances dt * timeScale).</summary>
		public static void Step(float dt = 1f / 30f) { Runtime.Step(dt); }

		/// <summary>Quits: OnApplicationQuit to every behaviour of an active object.</summary>
		public static void Quit()
		{
			Runtime.Quit();
			HasQuit = true;
		}

		// --- input for the next Step (cleared after it) ---
		/// <summary>Input.mousePosition (pixels, y up); lasts.</summary>
		public static void MouseMove(float x, float y) { Input.mouse = new Vector3(x, y, 0); }

		/// <summary>GetMouseButtonDown(0) in the next frame; the button is held after.</summary>
		public static void MouseDown(float x, float y)
		{
			MouseMove(x, y);
			Input.mouseDown = true;
			Input.mouseHeld = true;
		}

		/// <summary>GetMouseButtonUp(0) in the next frame (GUI.Button hit test there); the button is released.</summary>
		public static void MouseUp(float x, float y)
		{
			MouseMove(x, y);
			Input.mouseUp = true;
			Input.mouseHeld = false;
			Input.mouseUpAt = new Vector3(x, y, 0);
		}

		/// <summary>GetKey while held.</summary>
		public static void Key(KeyCode key, bool held)
		{
			if (held) Input.held.Add(key);
			else Input.held.Remove(key);
		}

		/// <summary>Input.GetAxis("Mouse ScrollWheel") for the next frame.</summary>
		public static void Scroll(float delta) { Input.scroll = delta; }

		/// <summary>Input.touches / touchCount for the next frame.</summary>
		public static void Touches(params Touch[] touches) { Input.touchList = touches != null ? (Touch[])touches.Clone() : new Touch[0]; }

		/// <summary>NGUI click: SendMessage("OnClick") to the object's scripts (nothing when it is gone or inactive).</summary>
		public static void Click(GameObject go)
		{
			if (Object.Alive(go)) go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
		}

		// --- what happened ---
		/// <summary>Every live scene object (active or not), creation order.</summary>
		public static IEnumerable<GameObject> Objects
		{
			get
			{
				List<GameObject> list = new List<GameObject>();
				foreach (GameObject go in Runtime.objects) if (!go.destroyed) list.Add(go);
				return list;
			}
		}

		/// <summary>Adds a line to Log (and the console when Echo).</summary>
		public static void Write(string line)
		{
			if (Log == null) Log = new List<string>();
			Log.Add(line);
			if (Echo) Console.WriteLine(line);
		}
	}
}
