/*
 * Destroys its object after timeOut seconds, decrementing VictoryTerms.enemies, and meanwhile
 * draws a growing "+money" label at its screen position when money is non-zero.
 */
using UnityEngine;

public class TimedObjectDestructor2 : MonoBehaviour {
	public float timeOut = 0.5f;
	public int money;
	float alpha;
	GUIStyles gs;
		
	// Use this for initialization
	void Awake () {
		alpha = 1;
		Invoke("DestroyNow",timeOut);
		gs = GameObject.Find("__SaveLoad(Clone)").GetComponent<GUIStyles>();
	}
	
	
	void OnGUI () {
		if(money!= 0) {
		Vector3 center = Camera.mainCamera.WorldToScreenPoint(transform.position);
		center.y=Screen.height-(center.y+1);
		Rect pos = new Rect(center.x, center.y, Screen.width*0.05f,Screen.width*0.05f);
		alpha+=Time.deltaTime;
		// alpha starts at 1 and grows by frame time, enlarging the font; at a 9:16 height-to-width
		// ratio it starts at 16.
		gs.gold.fontSize = (int)(30*((float)Screen.height/(float)Screen.width)*alpha);
		GUI.Box(pos,"+"+money.ToString(),gs.gold);
		}
	}
	
	void DestroyNow() {
		VictoryTerms vic = GameObject.Find("Camera").GetComponent<VictoryTerms>();
		vic.enemies--;
		DestroyObject(gameObject);
	}
}
