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

		public GameObject(string name) : this(name, false) { }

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

		public void SetActive(bool value) { Runtime.SetActive(this, value); }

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
		public T[] GetComponents<T>()
		{
			List<T> list = new List<T>();
			foreach (Component c in components) if (c is T t && !c.destroyed) list.Add(t);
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

		// old shortcuts
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		// --- messages ---
		public void SendMessage(string methodName, SendMessageOptions options) { Runtime.Send(this, methodName, null, false); }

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
	}

	public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }
}
