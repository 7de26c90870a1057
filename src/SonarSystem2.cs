/*
 * Holds a building-selection reference and exposes Sonar, whose body is empty.
 */
using UnityEngine;

public class SonarSystem2 : MonoBehaviour {
	public GameObject buildingselectionobj;
	
	public void Sonar(int gridpoint1,int gridused,int buildingWidth,int buildingDepth,int buildingrot){
		
	}
}
