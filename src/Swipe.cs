/*
 * Detects a swipe on the first touch and, if the drag crossed an object on layer 8, calls
 * HealthUpdate(100f) on it and clears building selection.
 */
using UnityEngine;

public class Swipe : MonoBehaviour {
	private float startTime;
	private Vector2 startPos;
	private bool couldBeSwipe;
	float comfortZone = 2000;
	float minSwipeDist = 10;
	float maxSwipeTime = 2000;
	float swipeDist;
	float swipeTime;
	GameObject hitObject;
	public static bool tutorSwipe = false;

	
	void Update () {
		if (Input.touchCount > 0) {
      
			Touch touch = Input.touches[0];
      
			switch (touch.phase) {
				case TouchPhase.Began:
					couldBeSwipe = true;    
					startPos = touch.position;
					startTime = Time.timeSinceLevelLoad;
					break;
				
				case TouchPhase.Moved:
					if(hitObject==null) {
								Ray ray = Camera.main.ScreenPointToRay(touch.position);
								RaycastHit hit;
								// Raycasts only against layer 8 within 500 units, keeping the
								// first object hit during the drag.
								int mask = 1 << 8;
								Physics.Raycast(ray, out hit, 500, mask);
								if(hit.transform!=null) {
									hitObject = hit.transform.gameObject;
								}
					}
					break;
				case TouchPhase.Stationary:
					break;
				
				case TouchPhase.Ended:
					swipeTime = Time.timeSinceLevelLoad - startTime;
					swipeDist = (touch.position - startPos).magnitude;
					// A swipe needs more than 10 pixels of travel and less than 2000 seconds.
					if ((swipeTime < maxSwipeTime) && (swipeDist > minSwipeDist)){
						if(hitObject!=null) {
							tutorSwipe = true;
							if(UIController.popUp) {
								// Leaving the tutorial pause restores double speed when
								// ClickAction.speed is set, otherwise normal speed.
								Time.timeScale=ClickAction.speed ? 2 : 1;
								UIController.popUp.gameObject.SetActive(false);
							}
							hitObject.GetComponent<Health2>().HealthUpdate(100f);
							BuildingManager2.click = false;
							SelectionData2.selected = null;
						}
					}
					// Reset after every gesture, so a short drag keeps no target for the next one.
					hitObject=null;
					break;
			}				
		}
	}
}
