/*
 * Pans the map screen by dragging and forwards taps to ClickAction objects. Start converts the map
 * renderer's width into screen pixels to get pixels per world unit. It then places the camera and
 * sets up the tutorial arrow, banner ad and rate panel. Update clamps the camera so its centre
 * stays about half a screen width from each horizontal edge, with y kept between borderY and -6.
 * While a popup is open or Tutorial.preload is set, the drag state is cancelled.
 */
using UnityEngine;
using System;

public class MapGUI : MonoBehaviour
{
	static public int level;
	private Vector3 setSize;
	private float sizeInPixel = 0;
	private float sizeOfPixel = 0;

	private float borderX = 0;
	private float borderY = 0;
	private Vector3 startPosition = Vector3.zero;
	private Vector3 pos = Vector3.zero;
	public GameObject arrow;

	#region function
	void Start() 
	{	
		Renderer iRenderer = gameObject.renderer;
		setSize = iRenderer.bounds.size;
		// Lowest allowed camera y. For a map 20 units tall, borderY is -14, so y stays within
		// [-14, -6].
		borderY = 6f - setSize.y;
		float leftpoint = Camera.main.WorldToScreenPoint(iRenderer.transform.position).x;
		float rightpoint = Camera.main.WorldToScreenPoint(iRenderer.transform.position + setSize).x;
		sizeInPixel = Mathf.Abs(leftpoint) + Mathf.Abs(rightpoint);
		sizeOfPixel = sizeInPixel / setSize.x;
		// These starting values are far outside the map, so clamping pushes the camera to the
		// lower y limit and, on maps narrower than 1000 units, to the right x limit.
		pos.x = 1000f;
		pos.y = -1000f;
		pos.z = Camera.main.transform.position.z;
		// Clamping happens in pixels and is then divided back to world units. Screen.width / 1.96
		// is just over half a screen, which keeps the view inside the map.
		pos.x = Mathf.Clamp(pos.x * sizeOfPixel, Screen.width / 1.96f, sizeInPixel - Screen.width / 1.96f) / sizeOfPixel;
		pos.y = Mathf.Clamp(pos.y, borderY, -6f);
		Camera.main.transform.position = pos;

		arrow = GameObject.Find("arrow");
		if(ServiceData.tutorStep == 4)
			arrow.SetActive(true);
		else
			arrow.SetActive(false);

		if(ServiceData.isDonator != 1)
			AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.SmartBanner, AdmobAd.AdLayout.Top);	

		if(ServiceData.rater >= 3 && ServiceData.tutorStep >= 20)
		{
			if(UIController.previous)
				UIController.previous.gameObject.SetActive(false);
			UIController.previous = UIController.GetPanel(PanelType.Type.Rate);
			UIController.previous.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// 0 means idle and 1 means a drag is in progress.
	/// </summary>
	int iTouchStateFlag = 0;
	void Update()
	{
		if (Input.GetKey(KeyCode.Escape))
			Application.LoadLevel(33);
		if ((UIController.popUp && UIController.popUp.gameObject.activeSelf) || Tutorial.preload)
		{
			iTouchStateFlag = 0;
			return;
		}
		if (iTouchStateFlag == 0 && Input.GetMouseButtonDown(0))
		{
			// The first press on the map moves the tutorial on from steps 1, 2, 15 and 19.
			if(ServiceData.tutorStep == 1)
				ServiceData.SaveTutor(2);
			else if (ServiceData.tutorStep == 2)
			{
				arrow.SetActive(true);
				ServiceData.SaveTutor(4);
			}
			else if(ServiceData.tutorStep == 15)
			{
				ClickAction.arrowTal.SetActive(true);
				ServiceData.SaveTutor(16);
			}
			else if(ServiceData.tutorStep == 19)
				ServiceData.SaveTutor(20);

			iTouchStateFlag = 1;
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit intersect;
			// The grab point is the press location on the Default layer (mask 1), within 300
			// units.
			Physics.Raycast(ray, out intersect, 300f, 1);
			startPosition = intersect.point;
		}
		if (iTouchStateFlag == 1)
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit intersect;
			Physics.Raycast(ray, out intersect, 300f, 1);
			Vector3 pos1 = intersect.point;
			// The camera shifts by the offset between the grab point and the point now under the
			// pointer, so the map follows the finger.
			pos += startPosition - pos1;
			pos.z = Camera.main.transform.position.z;
			pos.x = Mathf.Clamp(pos.x * sizeOfPixel, Screen.width / 1.96f, sizeInPixel - Screen.width / 1.96f) / sizeOfPixel;
			pos.y = Mathf.Clamp(pos.y, borderY, -6f);
			Camera.main.transform.position = pos;
		}
		if (Input.GetMouseButtonUp(0))
		{
			iTouchStateFlag = 0;
			// A 2D raycast with zero direction finds a layer-11 collider under the release point.
			// If nothing is hit, no click is sent.
			RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero, 10f, 1 << 11);
			if (!hit.transform) return;
			hit.transform.GetComponent<ClickAction>().Click();
		}
	}
	#endregion
}
