using UnityEngine;

public class BuildTowers : MonoBehaviour{
	public GameObject towerPlace;
	
	//post clone of "towerPlace" object to all children
	void Awake(){
		for (int i = 0; i < transform.GetChildCount(); i++){
			Instantiate(towerPlace, transform.GetChild(i).position, Quaternion.identity);
		}
	}
}
