// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: Transform (the parent/child hierarchy with local and world position,
// rotation and scale).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Position, rotation and scale, local to the parent. World values are derived through the
	/// parents (scale per axis, no shear). foreach over a Transform gives its children.
	/// </summary>
	public class Transform : Component, IEnumerable
	{
		[NoCopy] internal Transform parentTransform;
		[NoCopy] internal readonly List<Transform> children = new List<Transform>();
		[NoCopy] Vector3 lp;
		[NoCopy] Quaternion lr = Quaternion.identity;
		[NoCopy] Vector3 ls = Vector3.one;

		public Vector3 localPosition { get { return lp; } set { lp = value; } }
		public Quaternion localRotation { get { return lr; } set { lr = value.Normalized(); } }
		public Vector3 localScale { get { return ls; } set { ls = value; } }

		public Vector3 position
		{
			get { return parentTransform == null ? lp : parentTransform.TransformPoint(lp); }
			set { lp = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? lr : parentTransform.rotation * lr; }
			set
			{
				Quaternion v = value.Normalized();
				lr = parentTransform == null ? v : (Quaternion.Inverse(parentTransform.rotation) * v).Normalized();
			}
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 localEulerAngles { get { return lr.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }

		/// <summary>World scale: the product of the local scales up the chain.</summary>
		public Vector3 lossyScale
		{
			get { return parentTransform == null ? ls : Vector3.Scale(parentTransform.lossyScale, ls); }
		}

		public Vector3 forward
		{
			get { return rotation * Vector3.forward; }
			set { rotation = Quaternion.LookRotation(value); }
		}
		public Vector3 up
		{
			get { return rotation * Vector3.up; }
			set { rotation = Quaternion.FromToRotation(Vector3.up, value); }
		}

		public Vector3 TransformPoint(Vector3 p)
		{
			Vector3 q = lp + lr * Vector3.Scale(ls, p);
			return parentTransform == null ? q : parentTransform.TransformPoint(q);
		}
		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 q = parentTransform == null ? p : parentTransform.InverseTransformPoint(p);
			q = Quaternion.Inverse(lr) * (q - lp);
			return new Vector3(Div(q.x, ls.x), Div(q.y, ls.y), Div(q.z, ls.z));
		}
		static float Div(float a, float b) { return b == 0 ? 0 : a / b; }

		// --- moving ---
		/// <summary>Moves along relativeTo's axes (world axes when null).</summary>
		public void Translate(Vector3 v, Transform relativeTo)
		{
			position += relativeTo != null ? relativeTo.rotation * v : v;
		}

		// --- hierarchy ---
		/// <summary>Setting the parent keeps the world position, rotation and (as near as can be) scale.</summary>
		public Transform parent
		{
			get { return parentTransform; }
			set { SetParent(value, true); }
		}

		public void SetParent(Transform newParent, bool worldPositionStays)
		{
			if (ReferenceEquals(newParent, parentTransform)) return;
			for (Transform t = newParent; t != null; t = t.parentTransform)
				if (ReferenceEquals(t, this)) throw new InvalidOperationException("Transform: parent would be its own child");
			Vector3 wp = position, ws = lossyScale;
			Quaternion wr = rotation;
			if (parentTransform != null) parentTransform.children.Remove(this);
			parentTransform = newParent;
			if (newParent != null) newParent.children.Add(this);
			if (worldPositionStays)
			{
				position = wp;
				rotation = wr;
				Vector3 ps = newParent != null ? newParent.lossyScale : Vector3.one;
				ls = new Vector3(Div(ws.x, ps.x), Div(ws.y, ps.y), Div(ws.z, ps.z));
			}
			Runtime.ParentChanged(this);
		}

		public Transform root
		{
			get
			{
				Transform t = this;
				while (t.parentTransform != null) t = t.parentTransform;
				return t;
			}
		}

		public int childCount { get { return children.Count; } }
		public int GetChildCount() { return children.Count; }
		public Transform GetChild(int index) { return children[index]; }

		/// <summary>A direct child by name (inactive too); "a/b" walks down.</summary>
		public Transform Find(string n)
		{
			if (n == null) return null;
			Transform t = this;
			foreach (string part in n.Split('/'))
			{
				if (part.Length == 0) continue;
				Transform next = null;
				foreach (Transform c in t.children)
					if (!c.destroyed && c.owner.name == part) { next = c; break; }
				if (next == null) return null;
				t = next;
			}
			return t;
		}
		public Transform FindChild(string n) { return Find(n); }

		public bool IsChildOf(Transform p)
		{
			for (Transform t = this; t != null; t = t.parentTransform) if (ReferenceEquals(t, p)) return true;
			return false;
		}

		public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }

		/// <summary>Copies local position, rotation and scale (used by Instantiate).</summary>
		internal void CopyLocal(Transform src)
		{
			lp = src.lp;
			lr = src.lr;
			ls = src.ls;
		}
	}
}
