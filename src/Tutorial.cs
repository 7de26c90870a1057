/*
 * Drives tutorial prompts and the tower-unlock notice for each scene. On each level load it
 * unpauses and advances the saved tutorial step from the comma-separated progress string in
 * ServiceData.level. When the scene matches an entry in ServiceData.towerLevels, it freezes time
 * and shows the Tower panel with that tower's sprite and text. OnGUI draws the preloader and shows
 * or hides the Tutorial panel with the text for the current step.
 */
using UnityEngine;

public class Tutorial : MonoBehaviour
{
	public static bool preload = false;
	
	private GUIStyles gs;
	private int tower;
	private int index;
	private float arrowW;
	private float arrowH;	
	private float handX;
	private float handY;

	void Awake()
	{
		// GUIStyles comes from the object named "__SaveLoad(Clone)".
		gs = GameObject.Find("__SaveLoad(Clone)").GetComponent<GUIStyles>();
		arrowW = Screen.width * 0.09f;
		arrowH = Screen.height * 0.18f;
	}

	void OnLevelWasLoaded(int level)
	{
		BuildingManager2.paused = Tutorial.preload = false;
		
		// For steps 2 to 14, entry 1 set to "1" jumps to step 15. Otherwise scene 1 resumes at
		// step 4 and any other scene at step 7.
		if(ServiceData.tutorStep > 1 && ServiceData.tutorStep <= 14)
		{
			string[] check = ServiceData.level.Split(',');
			if(check[1] == "1")
			{
				ServiceData.SaveTutor(15);
			}
			else if(Application.loadedLevel == 1)
			{
				ServiceData.SaveTutor(4);
			}
			else
			{
				ServiceData.SaveTutor(7);
			}
		}
		
		// Step 20 is chosen when entry 4 is "1" and entry 5 is "0", and step 25 when entry 5 is
		// "1" and entry 6 is "0". Other combinations leave the step unchanged.
		if(ServiceData.tutorStep > 14)
		{
			string[] check = ServiceData.level.Split(',');
			if(check[5] == "0" && check[4] == "1")
			{
				ServiceData.SaveTutor(20);
			}
			else if(check[6] == "0" && check[5] == "1")
			{
				ServiceData.SaveTutor(25);
			}
		}
		
		tower = 0;
	    index = 0;
	    string tempSprite = string.Empty;
	    string tempLocal = string.Empty;
	    
	    // Scans columns 2 and 3 of the five rows. A match means this scene index minus one equals
	    // the entry: scene 7 matches 6, giving index 1, sprite "zeus" and key "pikemenzeus". A
	    // later match overwrites an earlier one.
	    for(int i=0;i<5;i++)
	    {
			for(int j=2;j<4;j++)
			{
				if(Application.loadedLevel - 1 == ServiceData.towerLevels[i, j])
				{
					Time.timeScale = 0;
					tower = ServiceData.towerLevels[i, j];
					if(tower == 6) { index = 1; tempSprite = "zeus"; tempLocal = "pikemenzeus";}
					if(tower == 11) { index = 2; tempSprite = "gefest"; tempLocal = "pikemengefest";}
					if(tower == 8) { index = 3; tempSprite = "appolon"; tempLocal = "archersapollo";}
					if(tower == 12) { index = 4; tempSprite = "helios"; tempLocal = "archershelios";}
					if(tower == 10) { index = 5; tempSprite = "zeus"; tempLocal = "priestesseszeus";}
					if(tower == 13) { index = 6; tempSprite = "helios"; tempLocal = "priestesseshelios";}
					if(tower == 14) { index = 7; tempSprite = "hades"; tempLocal = "heroeshades";}
					if(tower == 15) { index = 8; tempSprite = "poseidon"; tempLocal = "heroesposeidon";}
					if(tower == 19) { index = 9; tempSprite = "gefest"; tempLocal = "colossusgefest";}
					if(tower == 20) { index = 10; tempSprite = "appolon"; tempLocal = "colossusapollo";}
				}
			}
	    }
	    
	    // The Tower panel opens only when a match maps to one of the ten listed values.
	    if(index != 0)
	    {
	        UIController.current.gameObject.SetActive(false);
	        UIController.current = UIController.GetPanel(PanelType.Type.Tower);
	        UIController.current.gameObject.SetActive(true);
			Time.timeScale = 0;
	        
	        GameObject label = GameObject.Find("LabelTower");
	        label.GetComponent<UILocalize>().key = tempLocal;
	        // Turning the object off and on runs its OnEnable again, so the new localization key
	        // is applied.
	        label.SetActive(false);
	        label.SetActive(true);
	        
	        GameObject sprite = GameObject.Find("SpriteTower");
	        sprite.GetComponent<UISprite>().spriteName = tempSprite;
	    }
	}

	private void Localize(string local)
	{
		GameObject tutor = GameObject.Find("Tutorial");
		tutor.GetComponent<UILocalize>().key = local;
		tutor.SetActive(false);
		tutor.SetActive(true);
	}
	
	void OnGUI()
	{
		if(preload)
		{
			// The preloader box spans the full width at a 4:3 height and is centred vertically. At
			// 1280x800 it is 960 high, with its top at -80.
			GUI.Box(new Rect(0, (Screen.height - Screen.width * 0.75f) / 2, Screen.width, Screen.width * 0.75f), string.Empty, gs.preloader);
		}
		
		if(Application.loadedLevel == 33 || BuildingManager2.paused) return;
				
		// Each step shows the panel with its text key, or hides it for steps 8, 12 and 14. Step 3
		// and steps above 20 leave the panel as it is. OnGUI can run several times a frame, so
		// these calls repeat.
		if(ServiceData.tutorStep == 1)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(true);
			Localize("tutor1");
		}
		else if(ServiceData.tutorStep == 2)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(true);
			Localize("tutor2");
		}
		else if(ServiceData.tutorStep == 4)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(true);
			Localize("tutor3");
		}
		else if(ServiceData.tutorStep == 5)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(true);
			Localize("tutor4");
		}
		else if(ServiceData.tutorStep == 6)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(true);
			Localize("tutor5");
		}
		else if(ServiceData.tutorStep == 7)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(true);
			Localize("tutor6");
		}
		else if(ServiceData.tutorStep == 8)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(false);
		}
		else if(ServiceData.tutorStep == 9)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(true);
			Localize("tutor7");
		}
		else if(ServiceData.tutorStep == 10)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(true);
			Localize("tutor8");
		}
		else if(ServiceData.tutorStep == 11)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(true);
			Localize("tutor9");
		}
		else if(ServiceData.tutorStep == 12)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(false);
		}
		else if(ServiceData.tutorStep == 13)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(true);
			Localize("tutor10");
		}
		else if(ServiceData.tutorStep == 14)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(false);
		}
		else if(ServiceData.tutorStep == 15)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(true);
			Localize("tutor11");
		}
		else if(ServiceData.tutorStep == 16)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(true);
			Localize("tutor12");
		}
		else if(ServiceData.tutorStep == 17)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(true);
			Localize("tutor13");
		}
		else if(ServiceData.tutorStep == 18)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(true);
			Localize("tutor14");
		}
		else if(ServiceData.tutorStep == 19)
		{
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(true);
			Localize("tutor15");
		}
		else if(ServiceData.tutorStep == 20)
		{
			// Step 20 advances itself to 21 on its first draw and hides the panel.
			ServiceData.SaveTutor(21);
			UIController.GetPanel(PanelType.Type.Tutorial).gameObject.SetActive(false);
		}
	}
}
