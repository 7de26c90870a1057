using UnityEngine;

public class TargetLose2 : MonoBehaviour {
	[SerializeField]
	private GameObject targetobj;
	public GameObject targObj{
		get {return targetobj;}
		set {targetobj = value;}
	}
	public string target; //object to destroy for you to lose
	private string loselevel;
		
	void Start () {
		targObj = GameObject.Find(target);
	}
	
	// Update is called once per frame
	void Update () {
		// Loses when the target object is destroyed, reloading scene 33 every frame until the load
		// happens.
		if(targObj == null) {
			Debug.Log ("Lose!!!");
			Application.LoadLevel (33); // your death level
		}
	}
}
