using UnityEngine;
using System.Collections;

/// <summary>
/// Flying enemy that moves straight along the "Cube" transform's forward axis, not along waypoints.
/// </summary>
public class WaypointFly : MonoBehaviour {

	// monster speed
	[SerializeField]
	private float sourceSpeed;
	public string maintarget;
	// amount of health the monster takes off
	public int damage;
	
	// distance buffer for determining of waypoint changing
	public float dist = 0.04f;
	//original speed
	[SerializeField]
	private float sourceSpeedEasy;
	[SerializeField]
	private float sourceSpeedMed;
	[SerializeField]
	private float sourceSpeedHard;
	public float speed
	{
	    get 
	    {
	        return sourceSpeed;
	    }
		set
	    {
	        sourceSpeed = value;
	    }
	}
	public float speedEasy
	{
	    get 
	    {
	        return sourceSpeedEasy;
	    }
		set
	    {
	        sourceSpeedEasy = value;
	    }
	}
	public float speedMed
	{
	    get 
	    {
	        return sourceSpeedMed;
	    }
		set
	    {
	        sourceSpeedMed = value;
	    }
	}
	public float speedHard
	{
	    get 
	    {
	        return sourceSpeedHard;
	    }
		set
	    {
	        sourceSpeedHard = value;
	    }
	}
	// current waypoint
	private int sourceCurwaypoint;
	public int curwaypoint
	{
	    get 
	    {
	        return sourceCurwaypoint;
	    }
		set
	    {
	        sourceCurwaypoint = value;
	    }
	}
	
	private WaypointManager2 waypointmanager;
	private GameObject[] waypoints;

	private int sourceWayInd;
	public int wayInd
	{
	    get 
	    {
	        return sourceWayInd;
	    }
		set
	    {
	        sourceWayInd = value;
	    }
	}

	private GameObject mainbase;

	private WaypointManager2.AllWay[] allWay;
	private float speedTemp;
	private float curTimeTemp;
	private bool canStop;
	private Vector3 direction;
	private float noise;
	public int columns = 13; // Number of columns on the animated texture
    private int rows = 1;          // Number of rows on the animated texture
    private float framesPerSecond = 15f; // Frames per second we want to play the animated
    private int indexColumns;
    private int indexRows = 1;
    public float delay = 0.15f;
	
	void Awake(){
		// Always starts at the easy speed; the medium and hard speeds are not used in this class.
		speed = speedEasy;
		mainbase = GameObject.Find(maintarget);
		indexRows = 0;
	}
	
	// flies towards the target and detonates on reaching it
	private void Update(){
		// GameObject.Find runs every frame; objects named "Cube" and "Target" must exist in the
		// scene.
		transform.Translate(Vector3.forward*Time.deltaTime*speed,GameObject.Find("Cube").transform);
		
		// Reaching the target's z is treated as reaching the base.
		if(transform.position.z >= GameObject.Find("Target").transform.position.z)
		{
			Detonate();
		}
	} 
	
	// sets offset for texture, to rotate one frame of the animation with next ones
	private void OnEnable()
    {
        // The animation coroutine restarts on each enable, and Unity stops it when the object is
        // disabled.
        StartCoroutine(updateTiling());
    }


    private IEnumerator updateTiling()
    {
        while (true)
        {
            // Iterate over our frames
            indexColumns++;
            if (indexColumns >= columns)
            {
                indexColumns = 0;
            }
            
            // Change Texture Offset
            Vector2 offset = new Vector2((float)1/columns * indexColumns,(float)1/rows*indexRows);
            renderer.material.SetTextureOffset("_MainTex", offset);
            // Wait for a while
            yield return new WaitForSeconds(1.0f / framesPerSecond);
        }
    }

	private void Detonate(){
		Health2 healthscrpt = mainbase.GetComponent<Health2>();
		// A boss takes away all remaining base health.
		if(this.gameObject.name == "Boss")
		    healthscrpt.HealthUpdate(healthscrpt.health);
		else
		    healthscrpt.HealthUpdate(damage);
		
		// Decrements the wave's remaining-enemy count on the Camera's VictoryTerms.
		GameObject.Find("Camera").GetComponent<VictoryTerms>().wave--;
		Destroy(this.gameObject);
	}
}
