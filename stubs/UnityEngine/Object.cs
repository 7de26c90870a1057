// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: Object (the base of everything the engine owns) and the script attributes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Base of engine objects. A destroyed object compares equal to null and converts to false.
	/// Destroy takes effect at the end of the frame.
	/// </summary>
	public class Object
	{
		static int nextId;
		[NoCopy] internal bool destroyed;
		[NoCopy] internal int instanceId = ++nextId;
		[NoCopy] string objectName;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		/// <summary>A field-for-field copy with a new identity (Instantiate of a plain asset).</summary>
		internal Object ShallowCopy()
		{
			Object o = (Object)MemberwiseClone();
			o.instanceId = ++nextId;
			o.destroyed = false;
			return o;
		}

		/// <summary>Alive: not null and not destroyed.</summary>
		internal static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

		public static bool operator ==(Object a, Object b)
		{
			bool la = Alive(a), lb = Alive(b);
			if (!la || !lb) return la == lb;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return Alive(o); }

		public override bool Equals(object o)
		{
			if (o == null) return !Alive(this);
			Object other = o as Object;
			return !ReferenceEquals(other, null) && this == other;
		}
		public override int GetHashCode() { return instanceId; }
		public override string ToString() { return (name ?? "") + " (" + GetType().FullName + ")"; }

		// --- destruction ---
		public static void Destroy(Object obj) { Runtime.Destroy(obj, 0); }
		public static void DestroyObject(Object obj) { Runtime.Destroy(obj, 0); }

		/// <summary>Keeps the object's root (and all below it) through level loads.</summary>
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (Alive(go)) go.transform.root.gameObject.keep = true;
		}

		// --- copies ---
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return Cloner.Instantiate(original, position, rotation);
		}
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			return (T)Cloner.Instantiate(original, position, rotation);
		}

		// --- finding (active scene objects only) ---
		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
		public static Object FindObjectOfType(Type type)
		{
			foreach (Object o in Runtime.FindAll(type)) return o;
			return null;
		}
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			List<T> list = new List<T>();
			foreach (Object o in Runtime.FindAll(typeof(T))) list.Add((T)o);
			return list.ToArray();
		}
	}

	/// <summary>Marks a non-public field as serialized (copied by Instantiate, filled by AddComponent).</summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	/// <summary>Engine bookkeeping fields that Instantiate must not copy.</summary>
	[AttributeUsage(AttributeTargets.Field)]
	internal sealed class NoCopyAttribute : Attribute { }
}
