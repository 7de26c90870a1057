/*
 * Zooms the attached orthographic camera with the scroll wheel, at zoomSpeed per second, stopping
 * at about size 15 and 30.
 */
using UnityEngine;

public class MouseBehavior : MonoBehaviour
{
	#region public/serialized
	public float zoomSpeed = 1f;
	#endregion

	#region function
	void Update()
	{
		if (Input.GetAxis("Mouse ScrollWheel") > 0 && transform.camera.orthographicSize > 15)
		{
			transform.camera.orthographicSize -= zoomSpeed * Time.deltaTime;
		}
		if (Input.GetAxis("Mouse ScrollWheel") < 0 && transform.camera.orthographicSize < 30)
		{
			transform.camera.orthographicSize += zoomSpeed * Time.deltaTime;
		}
	}
	#endregion
}
