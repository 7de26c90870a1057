/*
 * Handles a placed tower's selection, level upgrade, replacement by another tower prefab, and
 * sale. A left-mouse release is raycast against layer 9, and when it hits this object the object
 * is stored in the static SelectionData2.selected. Upgrade, replacement and sale pay or refund
 * through the static ServiceData.money and read prices from the TurretAI2 on the same object.
 * Upgrade and replacement clear the selection and BuildingManager2.click afterwards, and
 * replacement and sale destroy this object.
 */
using UnityEngine;

public class BuildingSelection2 : MonoBehaviour
{

	public string upgradeobject1;
    public string upgradeobject2;
    /// <summary>
    /// Looked up by name once in Awake; if no object has that name, clicks never select anything.
    /// </summary>
    GameObject SelectionManager;
    public int upgradeobject1cost;
    public int upgradeobject2cost;
    public GameObject flagPoint;

    private bool sourceSellPressed;
	private bool buildingSelected;
	
	public bool sellPressed {
		get { return sourceSellPressed;}
		set { sourceSellPressed = value;}
	}
	public bool BuildingSelected {
		get { return buildingSelected;}
		set { buildingSelected = value;}
	}

    void Awake()
    {
        SelectionManager = GameObject.Find("Building Selection Manager");
    }

    public void UpgradeBuilding()
    {
        // The cost is the BatP entry one past the current towerLevel; with too little money
        // nothing changes.
        if ((ServiceData.money >= transform.GetComponent<TurretAI2>().BatP[transform.GetComponent<TurretAI2>().towerLevel + 1].price))
        {
            ServiceData.money -= transform.GetComponent<TurretAI2>().BatP[transform.GetComponent<TurretAI2>().towerLevel + 1].price;
            transform.GetComponent<TurretAI2>().towerLevel++;

            SelectionData2.selected = null;
            BuildingManager2.click = false;

            // The children, less one, are treated as groups of (childCount - 1) / 4 objects named
            // by number, and the group after the new level is switched on. Example: 13 children
            // give groups of 3, so an upgrade to level 1 activates children named 7, 8 and 9.
            // Earlier groups are not switched off here.
            for (int i = 1; i <= (transform.childCount - 1) / 4; i++)
            {
                transform.FindChild((i + ((transform.childCount - 1) / 4) * (transform.GetComponent<TurretAI2>().towerLevel + 1)).ToString()).gameObject.SetActive(true);
            }
			//Добавляем еще 10% размер за 3 апгрейд
            if(name == "Guard5(Clone)"){
                // The match is on the exact instance name, clone suffix included.
                transform.localScale = new Vector3(transform.localScale.x * 1.1f, transform.localScale.y * 1.1f, transform.localScale.z * 1.1f);
            }
        }
    }

    /// <summary>
    /// An index of 1 buys upgradeobject1 and any other value buys upgradeobject2. The prefab is
    /// loaded from Resources/Towers by that name and placed at this tower's position and rotation.
    /// Without enough money the method returns with nothing changed.
    /// </summary>
    public void AscBuilding(int index)
    {  
        GameObject ascCanon;
		//Рыцарь
        if (index == 1)
        {
            if (ServiceData.money >= upgradeobject1cost)
            {
				//Проставляем размер до мультипликатора
                ascCanon = Instantiate(Resources.Load("Towers/" + upgradeobject1), transform.position, transform.rotation) as GameObject;
                ServiceData.money -= upgradeobject1cost;
            }
			else return;
        }
		//Лучник
		else
		{
	        if (ServiceData.money >= upgradeobject2cost)
	        {
	            ascCanon = Instantiate(Resources.Load("Towers/" + upgradeobject2), transform.position, transform.rotation) as GameObject;
	            ServiceData.money -= upgradeobject2cost;
	        }
			else return;
		}

		//Приклоединенные укрепления на полях сражений построены из других материалов, для этого отдельный увеличитель + привязка к названиям карт
		if(Application.loadedLevel > 16 && Application.loadedLevel < 22){
			// Levels 17 to 21 scale the new tower to 0.7 of its prefab size.
			ascCanon.transform.localScale = new Vector3 (ascCanon.transform.localScale.x * 0.7f,ascCanon.transform.localScale.y * 0.7f,ascCanon.transform.localScale.z * 0.7f);
		}
		// Levels 22 to 27 scale it to 0.8; other levels keep the prefab size.
		if(Application.loadedLevel > 21 && Application.loadedLevel < 28){
			ascCanon.transform.localScale = new Vector3 (ascCanon.transform.localScale.x * 0.8f,ascCanon.transform.localScale.y * 0.8f,ascCanon.transform.localScale.z * 0.8f);
		}

        SelectionData2.selected = null;
        BuildingManager2.click = false;

        ascCanon.transform.parent = gameObject.transform.parent;

        // The new prefab needs its own BuildingSelection2 for this hand-over, so a later sale can
        // still move the same flag point.
        ascCanon.GetComponent<BuildingSelection2>().flagPoint = gameObject.GetComponent<BuildingSelection2>().flagPoint;

        Destroy(gameObject);
    }

    void Update()
    {
        if (VictoryTerms.termReached || Health2.isLose)
                    return;

        if (Input.GetMouseButtonUp(0))
        {
            RaycastHit hit;
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // Only Invisible Colliders (Layer 9)
            int operationMask = (1 << 9);
			
			//Гениально, этого не знал, метод пускает луч с определенного узла в определенное направление. На него реагируют только те объекты с коллайдерами, которые ему указали (layerMask)
			Physics.Raycast(ray, out hit, 300.0f, operationMask);
            
            if (hit.transform == null) return;

            // Every tower runs this check on the same click, so only the one whose collider was
            // hit selects itself.
            if (hit.transform.gameObject != this.gameObject || VictoryTerms.termReached)
                    return;

            // If the Building Selection Manager has been found, and the game is not paused, then continue with selection
            if (SelectionManager && !BuildingManager2.paused)
            {
                // Get access to the SelectionData script, which stores/selects the building
                SelectionData2 sd = SelectionManager.GetComponent<SelectionData2>();
                if (sd)
                {
                    // Select this object with this method
                    SelectionData2.selected = this.gameObject;
                }
            }
        }
    }

	public void DeleteBuilding() {
		if (sellPressed) {
			sellPressed = false;
			buildingSelected = false;
		}
        // Refunds half the price of the current level with integer division: a price of 75 returns
        // 37.
        ServiceData.money += gameObject.GetComponent<TurretAI2>().BatP[gameObject.GetComponent<TurretAI2>().towerLevel].price / 2;
        // The flag point is lifted 2000 units rather than destroyed.
        flagPoint.transform.position = new Vector3(flagPoint.transform.position.x, flagPoint.transform.position.y + 2000, flagPoint.transform.position.z);

        Destroy(gameObject);
	}
}
