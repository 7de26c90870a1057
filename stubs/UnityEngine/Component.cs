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

		public string tag
		{
			get { return owner.tag; }
			set { owner.tag = value; }
		}
		public bool CompareTag(string t) { return owner.tag == t; }

		/// <summary>Old API: the object's active state (reads activeInHierarchy, writes SetActive).</summary>
		public bool active
		{
			get { return owner != null && owner.activeInHierarchy; }
			set { owner.SetActive(value); }
		}

		public T GetComponent<T>() { return owner.GetComponent<T>(); }
		public Component GetComponent(Type type) { return owner.GetComponent(type); }
		public Component GetComponent(string type) { return owner.GetComponent(type); }
		public T[] GetComponents<T>() { return owner.GetComponents<T>(); }
		public Component[] GetComponents(Type type) { return owner.GetComponents(type); }
		public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive) { return owner.GetComponentInChildren<T>(includeInactive); }
		public Component GetComponentInChildren(Type type) { return owner.GetComponentInChildren(type); }
		public T[] GetComponentsInChildren<T>() { return owner.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return owner.GetComponentsInChildren<T>(includeInactive); }
		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) { return owner.GetComponentsInChildren(type, includeInactive); }
		public T GetComponentInParent<T>() { return owner.GetComponentInParent<T>(); }

		// old shortcuts
		public Renderer renderer { get { return owner.GetComponent<Renderer>(); } }
		public Collider collider { get { return owner.GetComponent<Collider>(); } }
		public Collider2D collider2D { get { return owner.GetComponent<Collider2D>(); } }
		public Camera camera { get { return owner.GetComponent<Camera>(); } }
		public Rigidbody rigidbody { get { return owner.GetComponent<Rigidbody>(); } }
		public Animation animation { get { return owner.GetComponent<Animation>(); } }
		public AudioSource audio { get { return owner.GetComponent<AudioSource>(); } }
		public ParticleEmitter particleEmitter { get { return owner.GetComponent<ParticleEmitter>(); } }

		public void SendMessage(string methodName) { owner.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { owner.SendMessage(methodName, value); }
		public void SendMessage(string methodName, SendMessageOptions options) { owner.SendMessage(methodName, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { owner.SendMessage(methodName, value, options); }
		public void BroadcastMessage(string methodName) { owner.BroadcastMessage(methodName); }
		public void BroadcastMessage(string methodName, object value) { owner.BroadcastMessage(methodName, value); }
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

		public bool isActiveAndEnabled { get { return isEnabled && owner != null && owner.activeInHierarchy; } }
	}

	/// <summary>
	/// Base of game scripts. Awake, OnEnable, Start, Update, LateUpdate, OnGUI, OnDisable, OnDestroy,
	/// OnLevelWasLoaded(int), OnApplicationQuit are found by name (any access level) and called by the engine.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		public bool useGUILayout = true;

		/// <summary>Runs the routine to its first yield now; the rest runs in later frames.</summary>
		public Coroutine StartCoroutine(IEnumerator routine) { return Runtime.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
		public Coroutine StartCoroutine(string methodName, object value)
		{
			object r = Runtime.CallByName(this, methodName, value);
			return r is IEnumerator e ? StartCoroutine(e) : null;
		}
		public void StopCoroutine(Coroutine routine) { Runtime.StopCoroutine(this, routine, null); }
		public void StopCoroutine(IEnumerator routine) { Runtime.StopCoroutine(this, null, routine); }
		public void StopAllCoroutines() { Runtime.StopCoroutines(this); }

		/// <summary>Calls the method by name after <paramref name="time"/> s of game time.</summary>
		public void Invoke(string methodName, float time) { Runtime.Invoke(this, methodName, time, -1); }
		/// <summary>Calls the method by name after <paramref name="time"/> s, then every <paramref name="repeatRate"/> s.</summary>
		public void InvokeRepeating(string methodName, float time, float repeatRate) { Runtime.Invoke(this, methodName, time, repeatRate); }
		public void CancelInvoke() { Runtime.CancelInvoke(this, null); }
		public void CancelInvoke(string methodName) { Runtime.CancelInvoke(this, methodName); }
		public bool IsInvoking(string methodName) { return Runtime.IsInvoking(this, methodName); }
		public bool IsInvoking() { return Runtime.IsInvoking(this, null); }

		public static void print(object message) { Debug.Log(message); }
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

	/// <summary>Waits to the next frame (as any other yield).</summary>
	public sealed class WaitForEndOfFrame : YieldInstruction { }
	public sealed class WaitForFixedUpdate : YieldInstruction { }
}
