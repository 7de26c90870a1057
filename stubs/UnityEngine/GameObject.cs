// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: GameObject.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// An object in the scene (or an asset when made by Engine.NewAsset): a name, tag, layer, active
	/// flag, a Transform and components in the order they were added.
	/// </summary>
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfFlag = true;
		internal bool isAsset;
		/// <summary>DontDestroyOnLoad was called on this root.</summary>
		internal bool keep;
		internal long seq;
		Transform tr;

		public string tag = "Untagged";
		public int layer;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, false) { }
		public GameObject(string name, params Type[] components) : this(name, false)
		{
			foreach (Type t in components) AddComponent(t);
		}

		internal GameObject(string name, bool asset)
		{
			this.name = name;
			isAsset = asset;
			tr = new Transform();
			Runtime.Attach(this, tr);
			Runtime.Register(this);
		}

		public Transform transform { get { return tr; } }
		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return activeSelfFlag; } }

		/// <summary>Active itself and every parent active.</summary>
		public bool activeInHierarchy
		{
			get
			{
				if (destroyed || !activeSelfFlag) return false;
				Transform p = tr.parentTransform;
				return p == null || p.gameObject.activeInHierarchy;
			}
		}

		/// <summary>Old API: reads activeInHierarchy, writes SetActive.</summary>
		public bool active
		{
			get { return activeInHierarchy; }
			set { SetActive(value); }
		}

		public void SetActive(bool value) { Runtime.SetActive(this, value); }
		public void SetActiveRecursively(bool value)
		{
			foreach (Transform t in Runtime.Subtree(tr)) if (t != tr) t.gameObject.activeSelfFlag = value;
			SetActive(value);
			Runtime.RefreshTree(tr);
		}

		public bool CompareTag(string t) { return tag == t; }

		// --- components ---
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type) { return Runtime.AddComponent(this, type); }

		public T GetComponent<T>()
		{
			foreach (Component c in components) if (c is T t && !c.destroyed) return t;
			return default(T);
		}
		public Component GetComponent(Type type)
		{
			foreach (Component c in components) if (type.IsInstanceOfType(c) && !c.destroyed) return c;
			return null;
		}
		public Component GetComponent(string type)
		{
			foreach (Component c in components) if (c.GetType().Name == type && !c.destroyed) return c;
			return null;
		}
		public T[] GetComponents<T>()
		{
			List<T> list = new List<T>();
			foreach (Component c in components) if (c is T t && !c.destroyed) list.Add(t);
			return list.ToArray();
		}
		public Component[] GetComponents(Type type)
		{
			List<Component> list = new List<Component>();
			foreach (Component c in components) if (type.IsInstanceOfType(c) && !c.destroyed) list.Add(c);
			return list.ToArray();
		}

		/// <summary>First T on this object or below (depth first); inactive objects skipped unless asked.</summary>
		public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
		public T GetComponentInChildren<T>(bool includeInactive)
		{
			foreach (Transform t in Runtime.Subtree(tr))
			{
				if (!includeInactive && !t.gameObject.activeInHierarchy) continue;
				T c = t.gameObject.GetComponent<T>();
				if (c != null) return c;
			}
			return default(T);
		}
		public Component GetComponentInChildren(Type type)
		{
			foreach (Transform t in Runtime.Subtree(tr))
			{
				if (!t.gameObject.activeInHierarchy) continue;
				Component c = t.gameObject.GetComponent(type);
				if (c != null) return c;
			}
			return null;
		}
		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> list = new List<T>();
			foreach (Transform t in Runtime.Subtree(tr))
			{
				if (!includeInactive && !t.gameObject.activeInHierarchy) continue;
				list.AddRange(t.gameObject.GetComponents<T>());
			}
			return list.ToArray();
		}
		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false)
		{
			List<Component> list = new List<Component>();
			foreach (Transform t in Runtime.Subtree(tr))
			{
				if (!includeInactive && !t.gameObject.activeInHierarchy) continue;
				list.AddRange(t.gameObject.GetComponents(type));
			}
			return list.ToArray();
		}
		public T GetComponentInParent<T>()
		{
			for (Transform t = tr; t != null; t = t.parentTransform)
			{
				T c = t.gameObject.GetComponent<T>();
				if (c != null) return c;
			}
			return default(T);
		}

		// old shortcuts
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Collider2D collider2D { get { return GetComponent<Collider2D>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }

		// --- messages ---
		/// <summary>Calls the method on every MonoBehaviour of this object (enabled or not); nothing when inactive.</summary>
		public void SendMessage(string methodName) { Runtime.Send(this, methodName, null, false); }
		public void SendMessage(string methodName, object value) { Runtime.Send(this, methodName, value, true); }
		public void SendMessage(string methodName, SendMessageOptions options) { Runtime.Send(this, methodName, null, false); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { Runtime.Send(this, methodName, value, true); }
		public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.DontRequireReceiver); }
		public void BroadcastMessage(string methodName, object value) { BroadcastMessage(methodName, value, SendMessageOptions.DontRequireReceiver); }
		public void BroadcastMessage(string methodName, object value, SendMessageOptions options)
		{
			foreach (Transform t in Runtime.Subtree(tr)) Runtime.Send(t.gameObject, methodName, value, value != null);
		}

		// --- finding (active scene objects only) ---
		/// <summary>The first active scene object with that name ("a/b" looks below a root named a).</summary>
		public static GameObject Find(string name)
		{
			if (name == null) return null;
			int slash = name.IndexOf('/');
			if (slash > 0)
			{
				GameObject root = Find(name.Substring(0, slash));
				Transform t = root != null ? root.transform.Find(name.Substring(slash + 1)) : null;
				return t != null && t.gameObject.activeInHierarchy ? t.gameObject : null;
			}
			foreach (GameObject go in Runtime.objects)
				if (!go.destroyed && go.name == name && go.activeInHierarchy) return go;
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			List<GameObject> list = new List<GameObject>();
			foreach (GameObject go in Runtime.objects)
				if (!go.destroyed && go.tag == tag && go.activeInHierarchy) list.Add(go);
			return list.ToArray();
		}
		public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
		public static GameObject FindGameObjectWithTag(string tag)
		{
			GameObject[] all = FindGameObjectsWithTag(tag);
			return all.Length > 0 ? all[0] : null;
		}
	}

	public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }
}
