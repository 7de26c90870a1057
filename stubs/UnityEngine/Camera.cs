// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: Camera (orthographic projection only).
using System;

namespace UnityEngine
{
	/// <summary>
	/// Orthographic camera: looks along its transform's forward; orthographicSize is half the view
	/// height in world units; the aspect comes from Screen. Screen points are pixels with y up and z
	/// the distance along forward.
	/// </summary>
	public class Camera : Behaviour
	{
		public bool orthographic = true;
		public float orthographicSize = 5f;
		public float nearClipPlane = 0.3f;

		public float aspect { get { return Screen.height == 0 ? 1f : (float)Screen.width / Screen.height; } }

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float halfH = orthographicSize, halfW = orthographicSize * aspect;
			return new Vector3(
				(local.x / halfW + 1f) * 0.5f * Screen.width,
				(local.y / halfH + 1f) * 0.5f * Screen.height,
				local.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float halfH = orthographicSize, halfW = orthographicSize * aspect;
			Vector3 local = new Vector3(
				(position.x / Screen.width * 2f - 1f) * halfW,
				(position.y / Screen.height * 2f - 1f) * halfH,
				position.z);
			return transform.position + transform.rotation * local;
		}

		/// <summary>Origin on the near plane under the point, direction the camera's forward.</summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 p = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			return new Ray(p, transform.forward);
		}

		/// <summary>The first active, enabled camera on an object tagged "MainCamera", else the first active enabled camera.</summary>
		public static Camera main
		{
			get
			{
				Camera first = null;
				foreach (GameObject go in Runtime.objects)
				{
					if (go.destroyed || !go.activeInHierarchy) continue;
					foreach (Component c in go.components)
						if (c is Camera cam && !cam.destroyed && cam.enabled)
						{
							if (go.tag == "MainCamera") return cam;
							if (first == null) first = cam;
						}
				}
				return first;
			}
		}

		/// <summary>Old name of Camera.main.</summary>
		public static Camera mainCamera { get { return main; } }

		/// <summary>Camera.main while OnGUI runs, else null.</summary>
		public static Camera current { get { return Runtime.inGui ? main : null; } }
	}
}
