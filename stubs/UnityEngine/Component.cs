// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: Component, Behaviour, MonoBehaviour, coroutine yield types.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>Something attached to a GameObject.</summary>
	public class Component : Object
	{
		[NoCopy] internal GameObject owner;
		[NoCopy] internal long seq;

		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner != null ? owner.transform : null; } }

		public override string name
		{
			get { return owner != null ? owner.name : null; }
			set { if (owner != null) owner.name = value; }
		}

		/// <summary>Old API: the object's active state (reads activeInHierarchy, writes SetActive).</summary>
		public bool active
		{
			get { return owner != null && owner.activeInHierarchy; }
			set { owner.SetActive(value); }
		}

		public T GetComponent<T>() { return owner.GetComponent<T>(); }
		public Component GetComponent(Type type) { return owner.GetComponent(type); }
		public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() { return owner.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return owner.GetComponentsInChildren<T>(includeInactive); }

		// old shortcuts
		public Renderer renderer { get { return owner.GetComponent<Renderer>(); } }
		public Collider collider { get { return owner.GetComponent<Collider>(); } }
		public Collider2D collider2D { get { return owner.GetComponent<Collider2D>(); } }
		public Camera camera { get { return owner.GetComponent<Camera>(); } }
		public Animation animation { get { return owner.GetComponent<Animation>(); } }
	}

	/// <summary>A component that can be enabled and disabled; changing enabled sends OnEnable/OnDisable.</summary>
	public class Behaviour : Component
	{
		bool isEnabled = true;
		[NoCopy] internal bool awoken;
		/// <summary>OnEnable delivered (and no OnDisable since).</summary>
		[NoCopy] internal bool live;
		[NoCopy] internal bool started;
		/// <summary>Made while a scene was building: Awake waits for the end of the build.</summary>
		[NoCopy] internal bool pending;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value) return;
				isEnabled = value;
				Runtime.Refresh(this);
			}
		}
	}

	/// <summary>
	/// Base of game scripts. Awake, OnEnable, Start, Update, LateUpdate, OnGUI, OnDisable, OnDestroy,
	/// OnLevelWasLoaded(int), OnApplicationQuit are found by name (any access level) and called by the engine.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		/// <summary>Runs the routine to its first yield now; the rest runs in later frames.</summary>
		public Coroutine StartCoroutine(IEnumerator routine) { return Runtime.StartCoroutine(this, routine); }

		/// <summary>Calls the method by name after <paramref name="time"/> s of game time.</summary>
		public void Invoke(string methodName, float time) { Runtime.Invoke(this, methodName, time, -1); }
		/// <summary>Calls the method by name after <paramref name="time"/> s, then every <paramref name="repeatRate"/> s.</summary>
		public void InvokeRepeating(string methodName, float time, float repeatRate) { Runtime.Invoke(this, methodName, time, repeatRate); }
	}

	/// <summary>Base of the things a coroutine may yield.</summary>
	public class YieldInstruction { }

	/// <summary>A running coroutine; yielding it waits until it is finished.</summary>
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal IEnumerator root;
		internal bool done;
		internal double resumeTime;
		internal long resumeFrame;
		internal Coroutine waitFor;
	}

	/// <summary>Waits the given seconds of game (scaled) time; frozen while timeScale is 0.</summary>
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
