using UnityEngine;

public class WaypointManager2 : MonoBehaviour {


	[System.Serializable]
	public class AllWay
	{
		public GameObject[] waypoints;
	}
	
	public AllWay[] wp;
	// sets name so can be find from other classes
	private void OnDrawGizmos(){
		// Other scripts find this object by the name "Waypoint Manager", so it is set whenever
		// gizmos are drawn in the editor.
		if(this.gameObject.name != "Waypoint Manager")
			this.gameObject.name = "Waypoint Manager";
	}
}
