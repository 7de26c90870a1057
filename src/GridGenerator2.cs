/*
 * Builds a flat grid of points over a rectangle and marks each point open or closed by physics
 * overlaps with a list of allowed objects. It also keeps one marker plane that can be moved onto a
 * chosen point. Awake generates the grid, creates the plane through a coroutine and drops it below
 * ground. Points are stored row by row at index j * width + i, with i along x and j along z, and
 * the editor gizmo draws them as white or red squares. RescanEverywhere reuses the layer mask that
 * PhysicsCheckGrid sets, so it only finds colliders after a generation has run.
 */
using UnityEngine;
using System.Collections;

public class GridGenerator2 : MonoBehaviour
{
    [System.Serializable]
    public class Grids2
    {
        public int width;
        public int length;
        public float distbetweenpoint;
        public Vector3 position;
        public GameObject[] gameObjects;
        public Points2[] grid;
    }

    /// <summary>
    /// One grid point: its world position and whether it is open. alwaysfalse is set only by the
    /// initial physics check, never by the rescans.
    /// </summary>
    public class Points2
    {
        public bool open; //Is point avaliable to travel on
        public Vector3 vector;
        public bool alwaysfalse;

        private int parent;

        public Points2()
        {
            open = false;
            alwaysfalse = false;
        }
    }




    public Grids2 Grid;
    private RaycastHit hit;
    private Collider[] colliderarray;
    private Vector3 vectorbeingused;
    private Collider colliderused;
    private Vector3 nearestcollider;
    private GameObject seedfolder;
    private bool RescanConstant;
    private LayerMask layerstoapply;
    private bool once = true;

    private SpawnPoint2 sp;
    private GameObject clone1;

    /// <summary>
    /// Shifts only the gizmo squares, not the stored point positions.
    /// </summary>
    private Vector3 offset = new Vector3(-6.2f, 0, -5.5f);

    void OnDrawGizmos()
    {
        if (Grid.grid != null)
        {
            if (Grid.grid.Length == Grid.width * Grid.length)
            {
                for (int j = 0; j < Grid.length; j++)
                {
                    for (int i = 0; i < Grid.width; i++)
                    {
                        if (Grid.grid[j * Grid.width + i].open)
                        {
                            Gizmos.color = Color.white;
                        }
                        else
                        {
                            Gizmos.color = Color.red;
                        }
                        Gizmos.DrawLine(Grid.grid[j * Grid.width + i].vector + offset, Grid.grid[j * Grid.width + i].vector + offset + new Vector3(Grid.distbetweenpoint, 0, 0));
                        Gizmos.DrawLine(Grid.grid[j * Grid.width + i].vector + offset + new Vector3(Grid.distbetweenpoint, 0, Grid.distbetweenpoint), Grid.grid[j * Grid.width + i].vector + offset + new Vector3(Grid.distbetweenpoint, 0, 0));
                        Gizmos.DrawLine(Grid.grid[j * Grid.width + i].vector + offset, Grid.grid[j * Grid.width + i].vector + offset + new Vector3(0, 0, Grid.distbetweenpoint));
                        Gizmos.DrawLine(Grid.grid[j * Grid.width + i].vector + offset + new Vector3(Grid.distbetweenpoint, 0, Grid.distbetweenpoint), Grid.grid[j * Grid.width + i].vector + offset + new Vector3(0, 0, Grid.distbetweenpoint));
                    }
                }
            }
        }
    }


    void Awake()
    {
        // The order matters, because DelGrid moves clone1 and needs it to exist. StartCoroutine
        // runs createPlane up to its first yield at once, and the Instantiate sits inside that
        // yield, so clone1 is set before DelGrid runs.
        Generategrid();
        
        Showgrid2();

        DelGrid();
    }

    public void Showgrid2()
    {
        StartCoroutine(createPlane(0, 0));
    }

    /// <summary>
    /// Lifts the marker plane to 0.6 above point x; x must be a valid grid index.
    /// </summary>
    public void UpGrid(int x)
    {
        clone1.transform.position = new Vector3(Grid.grid[x].vector.x, 0.6f, Grid.grid[x].vector.z);
    }

    private System.Collections.IEnumerator createPlane(int b, int x )
    {
        sp = GameObject.Find("Spawn Point").GetComponent<SpawnPoint2>();
        // Places the gridPlane1 prefab from the SpawnPoint2 on the object named Spawn Point over
        // the given point, at height 0.
        yield return clone1 = Instantiate(sp.gridPlane1, new Vector3(Grid.grid[x].vector.x, 0f, Grid.grid[x].vector.z), Quaternion.identity) as GameObject;
    }

    public void DelGrid()
    {
        clone1.transform.position = new Vector3(clone1.transform.position.x, -5f, clone1.transform.position.z);
    }


    void Update()
    {
        if (RescanConstant)
        {
            RescanEverywhere();
        }
    }

    /// <summary>
    /// The next Generategrid call then allocates a new array.
    /// </summary>
    public void Resetgrid()
    {
        Grid.grid = null;
        once = true;
    }

    public void Generategrid()
    {
        // PhysicsCheckGrid sets once back to true, so each completed generation is followed by a
        // fresh allocation on the next call.
        if (once)
        {
            Grid.grid = new Points2[Grid.width * Grid.length];
            once = false;
        }
        if (Grid.grid.Length == Grid.width * Grid.length)
        {
            // Example: width 3, distbetweenpoint 2 and position (10, 0, 5) put row 0 at x 10, 12
            // and 14 with z 5, and row 1 at the same x with z 7. All points share position.y.
            float z = 0;
            for (int j = 0; j < Grid.length; j++)
            {
                float x = 0;
                for (int i = 0; i < Grid.width; i++)
                {
                    Vector3 pointvector = new Vector3(x + Grid.position.x, Grid.position.y, z + Grid.position.z);
                    Grid.grid[j * Grid.width + i] = new Points2();
                    Grid.grid[j * Grid.width + i].vector = pointvector;
                    x += Grid.distbetweenpoint;
                }
                z += Grid.distbetweenpoint;
            }

            PhysicsCheckGrid();
        }
        Debug.Log(Grid.grid);
    }

    
    private void PhysicsCheckGrid()
    {
        // Example: distbetweenpoint 9 gives a probe radius of 2. The value 256 is the bitmask 1 <<
        // 8, so only colliders on layer 8 count.
        float radius = Grid.distbetweenpoint / 4.5f;
        layerstoapply.value = 256;
        for (int i = 0; i < Grid.grid.Length; i++)
        {
            Vector3 checkposition = Grid.grid[i].vector;
            Collider[] colliderarray = Physics.OverlapSphere(checkposition, radius, (int)layerstoapply);
            // A point with any overlap is open only if the collider examined last matched an entry
            // of gameObjects. A collider that matches none closes the point and ends the scan for
            // it. With an empty gameObjects list every overlapped point stays closed.
            if (colliderarray.Length > 0)
            {
                foreach (Collider collider in colliderarray)
                {
                    bool completed = false;
                    int j = 0;
                    while (!completed && j < Grid.gameObjects.Length)
                    {

                        if (j < Grid.gameObjects.Length)
                        {
                            GameObject currentgameobject = Grid.gameObjects[j];
                            if (collider.gameObject == currentgameobject)
                            {
                                Grid.grid[i].open = true;
                                completed = true;
                            }
                            else
                            {
                                Grid.grid[i].open = false;
                                Grid.grid[i].alwaysfalse = true;
                            }
                            j++;
                        }
                    }
                    if (j == Grid.gameObjects.Length && !Grid.grid[i].open)
                    {
                        break;
                    }
                }
            }
            else if (colliderarray.Length == 0)
            {
                // A point over no collider at all is closed and flagged alwaysfalse.
                Grid.grid[i].open = false;
                Grid.grid[i].alwaysfalse = true;
            }
        }
        Debug.Log("Generated");
        once = true;
    }

    public void RescanGrid(int y, bool openvalue)
    {
        // tempgrid refers to the same array, so setting the flag changes Grid.grid directly; y
        // must be a valid index or the write throws.
        Points2[] tempgrid = Grid.grid;
        int k = 0;
        for (int i = 0; i < tempgrid.Length; i++)
        {
            if (!tempgrid[i].open)
            {
                k++;
            }
            if (i == y)
            {
                break;
            }
        }
        tempgrid[y].open = openvalue;
    }

    public void RescanEverywhere()
    {
        // The probe is larger than in the first check, distbetweenpoint / 3 against / 4.5. Points
        // with no overlap keep their current state instead of being closed.
        float radius = Grid.distbetweenpoint / 3f;
        for (int i = 0; i < Grid.grid.Length; i++)
        {
            Vector3 checkposition = Grid.grid[i].vector;
            Collider[] colliderarray = Physics.OverlapSphere(checkposition, radius, (int)layerstoapply);
            if (colliderarray.Length > 0)
            {
                // An empty gameObjects list closes every overlapped point.
                if (Grid.gameObjects.Length < 1)
                {
                    Grid.grid[i].open = false;
                }
                foreach (Collider collider in colliderarray)
                {
                    bool completed = false;
                    int j = 0;
                    while (!completed && j < Grid.gameObjects.Length)
                    {

                        if (j < Grid.gameObjects.Length)
                        {
                            GameObject currentgameobject = Grid.gameObjects[j];
                            if (collider.gameObject == currentgameobject)
                            {
                                Grid.grid[i].open = true;
                                completed = true;
                            }
                            else
                            {
                                Grid.grid[i].open = false;
                            }
                            j++;
                        }
                    }
                    if (j == Grid.gameObjects.Length && !Grid.grid[i].open)
                    {
                        break;
                    }

                }

            }

        }
    }


}
