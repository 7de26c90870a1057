/*
 * Moves a sprite down its own local y axis while shrinking it and cycling a horizontal strip of
 * texture frames. After six seconds it weakens the tower chosen by
 * LevelsCustomScript.Level13.index, spawns an optional corpse and destroys itself.
 */
using UnityEngine;
using System.Collections;

public class FlyToTower : MonoBehaviour {
	
	public int columns = 13;  //in tiling this would be tiling.x
	private int rows = 1; //this would be tiling.y
	private float framesPerSecond = 15f;
	private int indexColumns;
	private int indexRows = 1;
    public GameObject deadchar;

	
	void Update () {
		transform.position -= transform.up * Time.deltaTime * 8;
		// Scale drops in proportion to its current size, about 10% per second on y and 5% on z, so
		// it shrinks toward zero without crossing it.
		transform.localScale -= new Vector3(0, transform.localScale.y * Time.deltaTime * 0.1f, transform.localScale.z * Time.deltaTime * 0.05f);
	}
	

	void Awake () {
		indexRows = 0;
		StartCoroutine (updateTiling ());
        StartCoroutine(death());
	}


    IEnumerator death()
    {
        yield return new WaitForSeconds(6f);
        DegradeTower(LevelsCustomScript.Level13.towers[LevelsCustomScript.Level13.index]);
        if (deadchar)
        {
            Instantiate(deadchar, transform.position, Quaternion.identity);
        }
        DestroyObject(gameObject);
    }

    private void DegradeTower(Transform go){
        TurretAI2 turAI = go.GetComponent<TurretAI2>();

        // A tower at level 0 is removed outright; any higher level drops by one.
        if (turAI.towerLevel == 0)
        {
            var turBui = go.GetComponent<BuildingSelection2>();
            turBui.DeleteBuilding();
        }
        else
        {
            turAI.towerLevel--;
            // With n = (childCount - 1) / 4 children per level, this hides the children named j +
            // n*(newLevel+2). For example, 13 children and a level going from 2 to 1 hide "10" to
            // "12".
            for (int j = 1; j <= (go.childCount - 1) / 4; ++j)
            {
                go.FindChild((j + ((go.childCount - 1) / 4) * (turAI.towerLevel + 2)).ToString()).gameObject.SetActive(false);
            }
        }
    }
	
	IEnumerator updateTiling () {
		while (true) {
			indexColumns++;
			if (indexColumns >= columns) {
				indexColumns = 0;
			}
			
			// Only x advances: column 5 of 13 gives 5/13 ≈ 0.385, and y stays 0 because Awake
			// clears indexRows.
			Vector2 offset = new Vector2 (((float)1 / columns) * indexColumns, ((float)1 / rows) * indexRows);
			transform.renderer.material.SetTextureOffset ("_MainTex", offset);
			yield return new WaitForSeconds (1 / framesPerSecond);
		}
	}
	


}
