// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: colliders, Rigidbody, Physics (ray casts and overlaps against boxes),
// Physics2D, LayerMask and the hit records. No real physics engine: every collider is a world
// axis-aligned box (rotation ignored) and bodies only fall and stop.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>Layer bit mask; converts to and from int.</summary>
	[Serializable]
	public struct LayerMask
	{
		int mask;

		public int value { get { return mask; } set { mask = value; } }
		public static implicit operator int(LayerMask m) { return m.mask; }
		public static implicit operator LayerMask(int i) { return new LayerMask { mask = i }; }
	}

	/// <summary>
	/// Base of the 3D colliders: a box in world space on the object's layer. Only enabled colliders
	/// of active objects are found by ray casts and overlaps.
	/// </summary>
	public class Collider : Component
	{
		public bool enabled = true;

		/// <summary>The world box (axis-aligned, rotation ignored).</summary>
		public virtual Bounds bounds { get { return new Bounds(transform.position, Physics.Abs(transform.lossyScale)); } }
	}

	/// <summary>Box with center and size in the object's local space, scaled by lossyScale.</summary>
	public class BoxCollider : Collider
	{
		public Vector3 center = Vector3.zero;
		public Vector3 size = Vector3.one;

		public override Bounds bounds
		{
			get
			{
				Vector3 s = transform.lossyScale;
				return new Bounds(transform.position + Vector3.Scale(center, s), Physics.Abs(Vector3.Scale(size, s)));
			}
		}
	}

	/// <summary>Sphere; found as its bounding box.</summary>
	public class SphereCollider : Collider
	{
		public Vector3 center = Vector3.zero;
		public float radius = 0.5f;

		public override Bounds bounds
		{
			get
			{
				Vector3 s = Physics.Abs(transform.lossyScale);
				float r = radius * Mathf.Max(s.x, Mathf.Max(s.y, s.z));
				return new Bounds(transform.position + Vector3.Scale(center, transform.lossyScale), new Vector3(2 * r, 2 * r, 2 * r));
			}
		}
	}

	/// <summary>Base of the 2D colliders: a box in world x/y.</summary>
	public class Collider2D : Component
	{
		public bool enabled = true;

		public virtual Bounds bounds { get { return new Bounds(transform.position, Physics.Abs(transform.lossyScale)); } }
	}

	/// <summary>2D box: offset and size in the object's x/y, scaled by lossyScale.</summary>
	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = Vector2.one;
		public Vector2 offset = Vector2.zero;

		public override Bounds bounds
		{
			get
			{
				Vector3 s = transform.lossyScale;
				Vector3 c = transform.position + new Vector3(offset.x * s.x, offset.y * s.y, 0);
				return new Bounds(c, new Vector3(Math.Abs(size.x * s.x), Math.Abs(size.y * s.y), 0));
			}
		}
	}

	/// <summary>
	/// A body: when not kinematic it moves each frame by its velocity (plus gravity when useGravity)
	/// and stops (velocity zero) on the first collider in its way other than its own.
	/// </summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool useGravity = true;
		public bool isKinematic;
	}

	/// <summary>What a 3D cast hit.</summary>
	public struct RaycastHit
	{
		Vector3 p, n;
		float d;
		Collider c;

		internal RaycastHit(Collider c, Vector3 p, Vector3 n, float d) { this.c = c; this.p = p; this.n = n; this.d = d; }

		public Vector3 point { get { return p; } set { p = value; } }
		public Collider collider { get { return c; } }
		public Transform transform { get { return c != null ? c.transform : null; } }
	}

	/// <summary>What a 2D cast hit; converts to true when something was hit.</summary>
	public struct RaycastHit2D
	{
		Collider2D c;
		Vector2 p;
		float d;

		internal RaycastHit2D(Collider2D c, Vector2 p, float d) { this.c = c; this.p = p; this.d = d; }

		public Transform transform { get { return c != null ? c.transform : null; } }
	}

	/// <summary>Ray casts, overlaps and capsule casts against the colliders' world boxes.</summary>
	public static class Physics
	{
		public const int AllLayers = -1;
		public const int DefaultRaycastLayers = -5;

		public static Vector3 gravity = new Vector3(0, -9.81f, 0);

		internal static Vector3 Abs(Vector3 v) { return new Vector3(Math.Abs(v.x), Math.Abs(v.y), Math.Abs(v.z)); }

		/// <summary>Enabled colliders of active scene objects on a layer in the mask, in creation order.</summary>
		internal static List<Collider> Colliders(int mask)
		{
			List<Collider> list = new List<Collider>();
			foreach (GameObject go in Runtime.objects)
			{
				if (go.destroyed || (mask & (1 << go.layer)) == 0 || !go.activeInHierarchy) continue;
				foreach (Component c in go.components)
					if (c is Collider col && col.enabled && !col.destroyed) list.Add(col);
			}
			return list;
		}

		/// <summary>Slab test: distance to where the ray enters the box; inside = the origin is in the box.</summary>
		internal static bool RayBox(Vector3 o, Vector3 d, Bounds b, out float enter, out bool inside)
		{
			Vector3 lo = b.min, hi = b.max;
			float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
			enter = 0;
			inside = false;
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(d[i]) < 1e-9f)
				{
					if (o[i] < lo[i] || o[i] > hi[i]) return false;
					continue;
				}
				float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
				if (t1 > t2) { float s = t1; t1 = t2; t2 = s; }
				if (t1 > tmin) tmin = t1;
				if (t2 < tmax) tmax = t2;
				if (tmin > tmax) return false;
			}
			if (tmax < 0) return false;
			inside = tmin < 0;
			enter = inside ? 0 : tmin;
			return true;
		}

		static Vector3 Normal(Bounds b, Vector3 p)
		{
			Vector3 lo = b.min, hi = b.max;
			float best = float.PositiveInfinity;
			Vector3 n = Vector3.up;
			for (int i = 0; i < 3; i++)
			{
				float dl = Math.Abs(p[i] - lo[i]), dh = Math.Abs(p[i] - hi[i]);
				if (dl < best) { best = dl; n = Vector3.zero; n[i] = -1; }
				if (dh < best) { best = dh; n = Vector3.zero; n[i] = 1; }
			}
			return n;
		}

		/// <summary>Nearest box the ray enters within maxDistance (boxes holding the origin are not hit).</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = default(RaycastHit);
			float best = float.PositiveInfinity;
			bool found = false;
			foreach (Collider c in Colliders(layerMask))
			{
				Bounds b = c.bounds;
				if (!RayBox(ray.origin, ray.direction, b, out float t, out bool inside) || inside || t > maxDistance || t >= best) continue;
				best = t;
				Vector3 p = ray.GetPoint(t);
				hitInfo = new RaycastHit(c, p, Normal(b, p), t);
				found = true;
			}
			return found;
		}

		/// <summary>Colliders whose box comes within radius of the point, in creation order.</summary>
		public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask = AllLayers)
		{
			List<Collider> list = new List<Collider>();
			foreach (Collider c in Colliders(layerMask))
				if ((c.bounds.ClosestPoint(position) - position).sqrMagnitude <= radius * radius) list.Add(c);
			return list.ToArray();
		}

		/// <summary>
		/// A sphere of the radius swept from point1 and point2 along direction for maxDistance: every
		/// collider it touches (those touching at the start with distance 0).
		/// </summary>
		public static RaycastHit[] CapsuleCastAll(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
		{
			List<RaycastHit> hits = new List<RaycastHit>();
			Vector3 dir = direction.normalized;
			Vector3 mid = (point1 + point2) * 0.5f;
			foreach (Collider c in Colliders(layerMask))
			{
				Bounds b = c.bounds;
				Bounds grown = new Bounds(b.center, b.size + new Vector3(2 * radius, 2 * radius, 2 * radius));
				float best = float.PositiveInfinity;
				Vector3 from = point1;
				foreach (Vector3 o in new[] { point1, point2, mid })
					if (RayBox(o, dir, grown, out float t, out bool inside) && t <= maxDistance && t < best)
					{
						best = t;
						from = o;
					}
				if (float.IsPositiveInfinity(best)) continue;
				Vector3 p = best == 0 ? b.ClosestPoint(from) : b.ClosestPoint(from + dir * best);
				hits.Add(new RaycastHit(c, p, Normal(b, p), best));
			}
			return hits.ToArray();
		}

		/// <summary>Moves the non-kinematic bodies of active objects (called once per frame).</summary>
		internal static void Simulate(float dt)
		{
			if (dt <= 0) return;
			List<Rigidbody> bodies = new List<Rigidbody>();
			foreach (GameObject go in Runtime.objects)
			{
				if (go.destroyed || !go.activeInHierarchy) continue;
				foreach (Component c in go.components)
					if (c is Rigidbody rb && !rb.destroyed && !rb.isKinematic) bodies.Add(rb);
			}
			foreach (Rigidbody rb in bodies)
			{
				if (rb.destroyed || rb.isKinematic) continue;
				if (rb.useGravity) rb.velocity += gravity * dt;
				Vector3 from = rb.transform.position;
				Vector3 move = rb.velocity * dt;
				float len = move.magnitude;
				if (len < 1e-9f) continue;
				Vector3 dir = move / len;
				float best = float.PositiveInfinity;
				foreach (Collider c in Colliders(AllLayers))
				{
					if (c.transform.IsChildOf(rb.transform)) continue;
					if (RayBox(from, dir, c.bounds, out float t, out bool inside) && !inside && t <= len && t < best) best = t;
				}
				if (float.IsPositiveInfinity(best))
					rb.transform.position = from + move;
				else
				{
					rb.transform.position = from + dir * Math.Max(0, best - 1e-4f);
					rb.velocity = Vector3.zero;
				}
			}
		}
	}

	/// <summary>2D queries against BoxCollider2D boxes (world x/y).</summary>
	public static class Physics2D
	{
		public const int DefaultRaycastLayers = -5;

		static List<Collider2D> Colliders(int mask)
		{
			List<Collider2D> list = new List<Collider2D>();
			foreach (GameObject go in Runtime.objects)
			{
				if (go.destroyed || (mask & (1 << go.layer)) == 0 || !go.activeInHierarchy) continue;
				foreach (Component c in go.components)
					if (c is Collider2D col && col.enabled && !col.destroyed) list.Add(col);
			}
			return list;
		}

		static bool Holds(Bounds b, Vector2 p)
		{
			Vector3 lo = b.min, hi = b.max;
			return p.x >= lo.x && p.x <= hi.x && p.y >= lo.y && p.y <= hi.y;
		}

		/// <summary>With a zero direction: the first box (creation order) holding the point; else the nearest box along the ray.</summary>
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
		{
			if (direction.sqrMagnitude < 1e-12f)
			{
				foreach (Collider2D c in Colliders(layerMask))
					if (Holds(c.bounds, origin)) return new RaycastHit2D(c, origin, 0);
				return default(RaycastHit2D);
			}
			Vector2 d = direction.normalized;
			RaycastHit2D best = default(RaycastHit2D);
			float bestT = float.PositiveInfinity;
			foreach (Collider2D c in Colliders(layerMask))
			{
				Bounds b = c.bounds;
				Bounds flat = new Bounds(new Vector3(b.center.x, b.center.y, 0), new Vector3(b.size.x, b.size.y, 1));
				if (Physics.RayBox(new Vector3(origin.x, origin.y, 0), new Vector3(d.x, d.y, 0), flat, out float t, out bool inside) && t <= distance && t < bestT)
				{
					bestT = t;
					best = new RaycastHit2D(c, origin + d * t, t);
				}
			}
			return best;
		}
	}
}
