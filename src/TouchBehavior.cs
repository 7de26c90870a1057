/*
 * Pans the view along world z by mouse or touch drag. Awake measures the object named "Cube" in
 * screen pixels, derives pixels per world unit and places the main camera at a clamped start.
 * Update anchors the world point first hit, shifts the position by how far the hit point moves,
 * and reapplies the same clamp.
 */
using UnityEngine;

public class TouchBehavior : MonoBehaviour
{
	private float moveSpeed;
	private Vector3 setSize;
	private float sizeInPixel;
	private float sizeOfPixel;
	
	private Vector3 startPosition;
	private float startPositionGlobal = float.NaN;
	private Vector3 pos = Vector3.zero;
	
	private float iTouchStateFlag = 0f;
	
	void Awake()
	{
		Renderer cube = GameObject.Find("Cube").renderer;
		setSize = cube.bounds.size;
		Vector3 myPos = cube.transform.position;
		myPos.z -= (setSize.z / 2);
		
		float leftpoint = Camera.main.WorldToScreenPoint(myPos).x;
		float rightpoint = Camera.main.WorldToScreenPoint(myPos + setSize).x;
		
		sizeInPixel = Mathf.Abs(leftpoint) + Mathf.Abs(rightpoint);
		sizeOfPixel = sizeInPixel / setSize.z;
		
		pos.x = Camera.main.transform.position.x;
		pos.y = Camera.main.transform.position.y;
		pos.z = -100;
		// The clamp works in pixels and then converts back to units: with Screen.width 1000 the
		// margin is about 510, so for sizeInPixel 3000 and sizeOfPixel 30, z stays between about
		// 17 and 83.
		pos.z = Mathf.Clamp(pos.z * sizeOfPixel, Screen.width / 1.96f, sizeInPixel - Screen.width / 1.96f) / sizeOfPixel;
		Camera.main.transform.position = pos;
	}
	
	void Update()
	{	
		if(iTouchStateFlag == 0f && Input.GetMouseButtonDown(0))
		{
			iTouchStateFlag = 1f;
			
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			Physics.Raycast(ray, out hit, 300f, 1);
			startPosition = hit.point;
			startPositionGlobal = Input.mousePosition.x;
		}
		
		if(iTouchStateFlag == 1f)
		{
			// A horizontal drag beyond a tenth of the screen width clears the current selection.
			if(Mathf.Abs(startPositionGlobal - Input.mousePosition.x) > Screen.width*0.1f)
			{
				SelectionData2.selected = null;
				StartCoroutine(BuildingManager2.removeClick());
			}
			
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			Physics.Raycast(ray,out hit, 300f, 1);
			Vector3 moveDirection = hit.point;
			
			pos += startPosition - moveDirection;
			
			pos.x = Camera.main.transform.position.x;
			pos.y = Camera.main.transform.position.y;
			
			pos.z = Mathf.Clamp(pos.z * sizeOfPixel, Screen.width / 1.96f, sizeInPixel - Screen.width / 1.96f) / sizeOfPixel;
			
			transform.position = pos;
		}
		
		if (Input.GetMouseButtonUp (0))
		{
			iTouchStateFlag = 0f;
		}
	}
}
