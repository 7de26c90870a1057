// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: Instantiate (copying a hierarchy through reflection) and the serializer's
// filling of null serialized fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

#pragma warning disable SYSLIB0050 // the serializable flags are read, not used for formatting

namespace UnityEngine
{
	internal static class Cloner
	{
		const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		/// <summary>
		/// Copies a GameObject with everything below it (or the object of a component, giving back the
		/// copy's same component). Every instance field of every component is copied; arrays, lists and
		/// [Serializable] classes are copied deeply; references to objects inside the copied hierarchy
		/// point at the copies, other engine objects stay shared. Awake/OnEnable of the copy come at once
		/// (held back while a scene builds).
		/// </summary>
		internal static Object Instantiate(Object original, Vector3? position, Quaternion? rotation)
		{
			if (!Object.Alive(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject srcRoot = original as GameObject ?? (original as Component)?.gameObject;
			if (srcRoot == null)
			{
				Object copy = original is Material mat ? new Material(mat) : original.ShallowCopy();
				copy.name = original.name + "(Clone)";
				return copy;
			}

			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			List<Transform> tree = Runtime.Subtree(srcRoot.transform);
			List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
			Runtime.BeginDefer();
			GameObject root = null;
			try
			{
				foreach (Transform t in tree)
				{
					GameObject src = t.gameObject;
					GameObject g = new GameObject(t == srcRoot.transform ? src.name + "(Clone)" : src.name);
					g.tag = src.tag;
					g.layer = src.layer;
					g.activeSelfFlag = src.activeSelfFlag;
					g.transform.CopyLocal(t);
					map[src] = g;
					map[t] = g.transform;
					if (t == srcRoot.transform) root = g;
					else
					{
						Transform p = (Transform)map[t.parentTransform];
						g.transform.parentTransform = p;
						p.children.Add(g.transform);
					}
				}
				root.transform.position = srcRoot.transform.position;
				root.transform.rotation = srcRoot.transform.rotation;

				foreach (Transform t in tree)
				{
					GameObject g = (GameObject)map[t.gameObject];
					foreach (Component c in t.gameObject.components.ToArray())
					{
						if (c is Transform || c.destroyed) continue;
						Component n = (Component)Activator.CreateInstance(c.GetType(), true);
						Runtime.Attach(g, n);
						map[c] = n;
						pairs.Add(new KeyValuePair<Component, Component>(c, n));
					}
				}

				Dictionary<object, object> seen = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
				foreach (var p in pairs)
				{
					for (Type t = p.Key.GetType(); t != null && t != typeof(Component); t = t.BaseType)
						foreach (FieldInfo f in t.GetFields(Fields))
						{
							// Every instance field not marked [NoCopy] is copied, including
							// private and non-serialized ones. Unity copies only serialized fields
							// and leaves the rest as the copy's constructor and field initializers
							// set them.
							if (f.IsLiteral || f.IsDefined(typeof(NoCopyAttribute), false)) continue;
							f.SetValue(p.Value, CopyValue(f.GetValue(p.Key), map, seen));
						}
					if (p.Value is MonoBehaviour) Fill(p.Value);
				}

				if (position.HasValue) root.transform.position = position.Value;
				if (rotation.HasValue) root.transform.rotation = rotation.Value;
			}
			finally
			{
				Runtime.EndDefer();
			}
			return original is Component oc ? map[oc] : root;
		}

		static object CopyValue(object v, Dictionary<Object, Object> map, Dictionary<object, object> seen)
		{
			if (v == null) return null;
			if (v is Object uo) return map.TryGetValue(uo, out Object m) ? m : uo;
			Type t = v.GetType();
			if (t.IsPrimitive || t.IsEnum || v is string || t.IsValueType) return v;
			if (seen.TryGetValue(v, out object done)) return done;
			if (t.IsArray)
			{
				Array a = (Array)v;
				if (a.Rank != 1)
				{
					Array c = (Array)a.Clone();
					seen[v] = c;
					return c;
				}
				Array na = Array.CreateInstance(t.GetElementType(), a.Length);
				seen[v] = na;
				for (int i = 0; i < a.Length; i++) na.SetValue(CopyValue(a.GetValue(i), map, seen), i);
				return na;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList nl = (IList)Activator.CreateInstance(t);
				seen[v] = nl;
				foreach (object item in (IList)v) nl.Add(CopyValue(item, map, seen));
				return nl;
			}
			if (IsUserSerializable(t))
			{
				object n = RuntimeHelpers.GetUninitializedObject(t);
				seen[v] = n;
				for (Type b = t; b != null && b != typeof(object); b = b.BaseType)
					foreach (FieldInfo f in b.GetFields(Fields))
						if (!f.IsLiteral) f.SetValue(n, CopyValue(f.GetValue(v), map, seen));
				return n;
			}
			// Other reference values, such as dictionaries or non-serializable classes, end up
			// shared between the original and the copy in this stub. Unity does not carry such
			// fields over at all.
			return v;
		}

		/// <summary>A [Serializable] class of the game or the stand-ins (not a system type, not an engine object, not a delegate).</summary>
		internal static bool IsUserSerializable(Type t)
		{
			if (!t.IsClass || t.IsArray || t == typeof(string)) return false;
			if ((t.Attributes & TypeAttributes.Serializable) == 0) return false;
			if (typeof(Object).IsAssignableFrom(t) || typeof(Delegate).IsAssignableFrom(t)) return false;
			if (t.Assembly == typeof(object).Assembly) return false;
			string ns = t.Namespace ?? "";
			return !(ns == "System" || ns.StartsWith("System.") || ns.StartsWith("Microsoft."));
		}

		static bool IsSerializableElement(Type t)
		{
			if (t.IsPrimitive || t.IsEnum || t == typeof(string)) return true;
			if (typeof(Object).IsAssignableFrom(t)) return true;
			if (t.IsValueType) return (t.Attributes & TypeAttributes.Serializable) != 0 || t.Namespace == "UnityEngine";
			return IsUserSerializable(t);
		}

		static bool IsSerialized(FieldInfo f)
		{
			if (f.IsStatic || f.IsLiteral || f.IsInitOnly) return false;
			if (f.IsDefined(typeof(SerializeField), false)) return true;
			return f.IsPublic && (f.Attributes & FieldAttributes.NotSerialized) == 0;
		}

		/// <summary>
		/// Fills null serialized fields (public or [SerializeField]) of a script as the serializer does:
		/// string "", arrays and lists empty, GUIStyle and [Serializable] classes new (and filled in turn).
		/// </summary>
		internal static void Fill(object obj) { FillFields(obj, 0); }

		static void FillFields(object obj, int depth)
		{
			// Nested serializable classes are filled to a shallower depth here than the ten levels
			// Unity's serializer allows.
			if (depth > 7) return;
			for (Type t = obj.GetType(); t != null && t != typeof(object) && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(Fields))
				{
					if (!IsSerialized(f)) continue;
					object v = f.GetValue(obj);
					if (v == null)
					{
						object n = NewDefault(f.FieldType, depth);
						if (n != null) f.SetValue(obj, n);
					}
					else FillNested(v, depth);
				}
		}

		static object NewDefault(Type t, int depth)
		{
			if (t == typeof(string)) return "";
			if (t.IsArray)
			{
				Type e = t.GetElementType();
				return t.GetArrayRank() == 1 && IsSerializableElement(e) ? Array.CreateInstance(e, 0) : null;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
				return IsSerializableElement(t.GetGenericArguments()[0]) ? Activator.CreateInstance(t) : null;
			if (IsUserSerializable(t) && !t.IsAbstract && !t.ContainsGenericParameters && depth < 7)
			{
				object n = New(t);
				FillFields(n, depth + 1);
				return n;
			}
			return null;
		}

		static object New(Type t)
		{
			ConstructorInfo c = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			return c != null ? c.Invoke(null) : RuntimeHelpers.GetUninitializedObject(t);
		}

		static void FillNested(object v, int depth)
		{
			Type t = v.GetType();
			if (IsUserSerializable(t)) { FillFields(v, depth + 1); return; }
			if (t.IsArray && t.GetArrayRank() == 1 && IsUserSerializable(t.GetElementType()))
			{
				Array a = (Array)v;
				for (int i = 0; i < a.Length; i++)
				{
					object e = a.GetValue(i);
					if (e == null) a.SetValue(NewDefault(t.GetElementType(), depth), i);
					else FillFields(e, depth + 1);
				}
				return;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) && IsUserSerializable(t.GetGenericArguments()[0]))
			{
				IList l = (IList)v;
				for (int i = 0; i < l.Count; i++)
				{
					if (l[i] == null) l[i] = NewDefault(t.GetGenericArguments()[0], depth);
					else FillFields(l[i], depth + 1);
				}
			}
		}
	}
}
