/*
 * Moves one enemy along one of the waypoint paths held by the "Waypoint Manager". It travels along
 * a single axis at a time in the "Cube" object's space and plays a sprite sheet whose row follows
 * the travel direction. wayInd, curwaypoint and level9 must be set before Start, which reads them
 * to pick the path and the first heading. Update switches waypoints when the remaining distance is
 * small and calls Detonate after the last one; Detonate damages the base, removes the enemy from
 * SpawnPoint2.onSceneUnits and deactivates it for reuse. Turrets call StartSlow to cut its speed
 * for a while.
 */
using UnityEngine;
using System.Collections;

public class WaypointFollower2 : MonoBehaviour {

	// monster speed
	[SerializeField]
	private float sourceSpeed;
	public string maintarget;
	// amount of health the monster takes off
	public int damage;
	/// <summary>
	/// True only while a Slow coroutine is inside its slow window.
	/// </summary>
	public bool isSlow;
	
	// distance buffer for determining of waypoint changing
	public float dist = 0.04f;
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

	private bool sourceLevel9;
	public bool level9
	{
	    get 
	    {
	        return sourceLevel9;
	    }
		set
	    {
	        sourceLevel9 = value;
	    }
	}

	/// <summary>
	/// direction points from the waypoint toward the monster, the opposite of its travel.
	/// </summary>
	public Vector3 monsterDir
	{
	    get 
	    {
	        return direction;
	    }
		set
	    {
	        direction = value;
	    }
	}

	/// <summary>
	/// Rows 0 and 2 move along x, 1 and -1 along z; -1 is drawn as row 1 mirrored.
	/// </summary>
	public int inRows
	{
	    get 
	    {
	        return indexRows;
	    }
		set
	    {
	        indexRows = value;
	    }
	}

	private GameObject mainbase;

	private WaypointManager2.AllWay[] allWay;
	/// <summary>
	/// Base speed saved by Slow; it starts at 0.
	/// </summary>
	private float speedTemp;
	private float curTimeTemp;
	public int columns = 13; // Number of columns on the animated texture
    public float framesPerSecond = 15f; // Frames per second we want to play the animated
    private bool canStop;
    public float delay = 0.15f;
    // horizontal(sprites) + vertical(animations): 0 - down; 4 - sideway(left); 9 - up; 14 - sideway(right)
    private int indexColumns;
	private int count;
    /// <summary>
    /// The sheet has three rows, and Mathf.Abs in updateTiling maps row -1 onto row 1.
    /// </summary>
    private int rows = 3;        // Number of rows on the animated texture
    private int indexRows = 1;
    public float noiseMin = -3;
	public float noiseMax = 3;
	private float noise;
	private Vector3 direction;
	private Vector3 actual;
	private Vector3 backVector;
	private void Start () {
		speed = sourceSpeed;
	    // Speed is cut by 10% once at spawn, for example 5 becomes 4.5.
	    speed = speed * 0.9f;
		mainbase = GameObject.Find(maintarget);
		waypointmanager = GameObject.Find("Waypoint Manager").GetComponent<WaypointManager2>();
		waypoints = waypointmanager.wp[wayInd].waypoints;
		
		actual = transform.localScale;
        // Scale used for row -1: a fixed x of -0.1 mirrors the sprite, while y and z keep the
        // spawn scale.
        backVector = new Vector3(-0.1f, actual.y, actual.z);
        // The first tick in updateTiling decrements this, so animation starts at column columns -
        // 1.
        indexColumns = columns;
        noise = Random.Range(noiseMin, noiseMax);
        
		// With level9 set, the noise offset is skipped and direction stays zero until the first
		// waypoint switch, so Update uses row -1 and moves along Vector3.back.
		if (!level9)
		{
			transform.position = new Vector3(transform.position.x + noise, transform.position.y, transform.position.z);
	        // When the waypoint is more than 15 units away on x, the first leg follows x;
	        // otherwise it follows z.
	        if (waypoints[curwaypoint].transform.position.x > transform.position.x + 15.0f ||
	            waypoints[curwaypoint].transform.position.x < transform.position.x - 15.0f)
	        {
	            direction = (transform.position - new Vector3(waypoints[curwaypoint].transform.position.x, 0, transform.position.z)).normalized;
	        }
	        else
	        {
	            direction = (transform.position - new Vector3(transform.position.x, 0, waypoints[curwaypoint].transform.position.z)).normalized;
	        }
	        
	        // The larger component picks the axis and its sign picks the row: positive x gives row
	        // 0 (moving left), negative gives 2; negative z gives 1 (forward), otherwise -1
	        // (back).
	        if (Mathf.Abs(direction.x) > Mathf.Abs(direction.z))
	        {
	            if (direction.x >= 0)
	            {
	                indexRows = 0;
	            }
	            else
	            {
	                indexRows = 2;
	            }
	        }
	        else
	        {
	            if (direction.z < 0)
	            {
	                indexRows = 1;
	            }
	            else
	            {
	                indexRows = -1;
	            }
	        }
    	}

    	StartCoroutine(updateTiling());


	}

    /// <summary>
    /// Runs the coroutine on this monster, so it is tied to the monster's lifetime and stops when
    /// it is deactivated.
    /// </summary>
    public void StartSlow(float slowTime, float slowFactor, float timeforpart)
    {
		StartCoroutine(Slow(slowTime, slowFactor, timeforpart));
    }

	public IEnumerator Slow (float slowTime, float slowFactor, float timeforpart) {
		// Waits timeforpart so the slow starts when the turret's shot arrives.
		yield return new WaitForSeconds(timeforpart);
		isSlow = true;
		float time = Time.realtimeSinceStartup;
            //if slow two or more times simultaneously
            if(speed >= speedTemp )
                speedTemp = speed;

        speed = speedTemp*(1-slowFactor);
		yield return new WaitForSeconds(slowTime);
        speed = speedTemp;
		isSlow = false;
		Debug.Log("slow");
	}
	
	private void Update(){
        // Skips movement while the game is paused.
        if (Time.deltaTime == 0)
            return;
		
		float vel = 0;
		if(curwaypoint != waypoints.Length)
		{
			// vel is the distance left along the current axis only, to the waypoint coordinate
			// shifted by noise times the waypoint's localScale.x; rows 1 and -1 measure z, rows 0
			// and 2 measure x.
			switch (indexRows)
	        {
	            case 1: 
	            case -1: vel = (new Vector3(transform.position.x, transform.position.y, waypoints[curwaypoint].transform.position.z + noise * waypoints[curwaypoint].transform.localScale.x) - transform.position).magnitude;
	                break;
	            case 0:
	            case 2: vel = (new Vector3(waypoints[curwaypoint].transform.position.x + noise * waypoints[curwaypoint].transform.localScale.x, transform.position.y, transform.position.z) - transform.position).magnitude;
	                break;
	        }
		}
        
        if (vel*Time.fixedDeltaTime < dist) {
			curwaypoint += 1;
				
			//detonate
			if (curwaypoint == waypoints.Length) {
				
		//damage
				Detonate();
			} else {
				
				switch (indexRows)
		        {
		            case 1:
		            // A leg along z is followed by a leg along x and vice versa, so the path
		            // alternates axes at each waypoint.
		            case -1: direction = (transform.position - new Vector3(waypoints[curwaypoint].transform.position.x, 0, transform.position.z)).normalized;
		                break;
		            case 0:
		            case 2: direction = (transform.position - new Vector3(transform.position.x, 0, waypoints[curwaypoint].transform.position.z)).normalized;
		                break;
		        }
			}
		}
		// Row and movement are rederived from direction every frame, and the step is taken in the
		// local space of the object named "Cube".
		if (Mathf.Abs(direction.x) > Mathf.Abs(direction.z))
        {
            if (direction.x >= 0)
            {
                indexRows = 0;
                transform.Translate(Vector3.left*Time.deltaTime*speed,GameObject.Find("Cube").transform);
            }
            else
            {
                indexRows = 2;
                transform.Translate(Vector3.right*Time.deltaTime*speed,GameObject.Find("Cube").transform);
            }
        }
        else
        {
            if (direction.z < 0)
            {
                indexRows = 1;
            	transform.Translate(Vector3.forward*Time.deltaTime*speed,GameObject.Find("Cube").transform);
            }
            else
            {
                indexRows = -1;
            	transform.Translate(Vector3.back*Time.deltaTime*speed,GameObject.Find("Cube").transform);
            }
        }
		
	} 
	

    // Rotates the texture of monster
    private IEnumerator updateTiling()
    {
        while (true)
        {
            // Iterate over our frames
            indexColumns -= 1;
            // Column 0 is never shown: with 13 columns the frames cycle from 12 down to 1.
            if (indexColumns == 0)
            {
                indexColumns = columns-1;
            }
            if (indexRows < 0)
            {
                transform.localScale = backVector;
            }
            else
            {
                transform.localScale = actual;
            }
            // Change Texture Offset
            Vector2 offset = new Vector2((float)1 / columns * indexColumns, (float)1 / rows * Mathf.Abs(indexRows));
            renderer.material.SetTextureOffset("_MainTex", offset);
            // Wait for a while
            yield return new WaitForSeconds(1.0f / framesPerSecond);
        }
    }


	/// <summary>
	/// An object named "Boss" passes the base's current health to HealthUpdate instead of its own
	/// damage.
	/// </summary>
	private void Detonate(){
		Health2 healthscrpt = mainbase.GetComponent<Health2>();
		if(this.gameObject.name == "Boss")
		    healthscrpt.HealthUpdate(healthscrpt.health);
		else
		    healthscrpt.HealthUpdate(damage);
		
		// Removes only the first entry that refers to this object.
		for (int i = 0; i < SpawnPoint2.onSceneUnits.Count; i++)
		{
		    if (this.gameObject == SpawnPoint2.onSceneUnits[i])
		    {
		        SpawnPoint2.onSceneUnits.RemoveAt(i);
		        break;
		    }
		}
		GameObject.Find("Camera").GetComponent<VictoryTerms>().wave--;
		// Deactivating stops this object's coroutines, including updateTiling and any running
		// Slow. The object is kept and renamed "used" instead of being destroyed.
		this.gameObject.SetActive(false);
		transform.position = Vector3.zero;
		this.gameObject.name = "used";
	}
}
