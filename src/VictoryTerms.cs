/*
 * Detects the win condition of the current level and runs the win sequence once. termUsed picks
 * one of five tests checked each frame: enemies down to zero, time elapsed since the spawn point's
 * start, ServiceData.money reaching money, waves and source units used up, or the boss flag. On
 * success it records prevdiff, plays the win sound, resets power-ups and saves level progress. It
 * also stops Everyplay recording, switches to the Win panel, moves the tutorial to step 15 if it
 * is behind, and logs a Google Analytics event.
 */
using UnityEngine;

public class VictoryTerms : MonoBehaviour
{	
	private static int screenWidth = Screen.width;
	private static int screenHeight = Screen.height;
	private GUIStyles gs;
	
	/// <summary>
	/// Selects the case in Update; values outside 1 to 5 never trigger a win.
	/// </summary>
	public int termUsed;
	public int enemies; //LEVEL DESTROY (first) PARAMETER
	public float time;  //LEVEL SURVIVE (second) PARAMETER
	public int money;   //LEVEL ECONOMIC (third) PARAMETER
	public int wave;    //LEVEL CHAMPIONS (fourth) PARAMETER
	public bool boss;   //LEVEL CHAMPIONS (fifth) PARAMETER

	/// <summary>
	/// Static, so it is shared by all instances. Start clears it, and Update stops checking once it
	/// is set.
	/// </summary>
	public static bool termReached;
    public static int prevdiff = 0;
	
	private SpawnPoint2 sp;
	private float animationScale;
	private float timeleft;
	
	private string[] hintText;

    public static bool isHalo;
    private float spellRad;
    private Rect haloRect;
    public static float timeTemp;

    private int rounds;

	void Start () 
	{
		// Fetches four hint strings from the localization table for the current language.
		hintText = new string[4];
		hintText[0] = Localisation.localization[Localisation.language, 145];
        hintText[1] = Localisation.localization[Localisation.language, 146];
        hintText[2] = Localisation.localization[Localisation.language, 147];
        hintText[3] = Localisation.localization[Localisation.language, 148];
		
		sp = GameObject.Find("Spawn Point").GetComponent<SpawnPoint2>();

		gs = GameObject.Find("__SaveLoad(Clone)").GetComponent<GUIStyles>();
		// Start resets wave to 0 over any Inspector value. Case 4 therefore passes as soon as
		// sourceOnSceneUnits is empty, unless wave is raised after Start.
		wave = 0;
		termReached = false;
		animationScale = 0.1f;
		
        spellRad = Screen.width * 0.09f;
        // Keeps the time scale in effect at start in a static field.
        timeTemp = Time.timeScale;
        isHalo = false;
        // rounds holds the number of rounds set on the spawn point.
        rounds = sp.GetComponent<SpawnPoint2>().rounds.Count;
	}

    private void ResetPowerUps()
    {
        // Clears the selection and all four power-up flags, then saves the cleared flags.
        StartCoroutine(BuildingManager2.removeClick());
        SelectionData2.selected = null;
        ServiceData.powerUps[0] = false;
        ServiceData.powerUps[1] = false;
        ServiceData.powerUps[2] = false;
        ServiceData.powerUps[3] = false;
        ServiceData.SavePowerUps();
    }

	void Update () 
	{
        // The early return keeps the win sequence from running twice.
        if (termReached) return;

        switch (termUsed)
        {
            case 1:
		        if(enemies <= 0)
                {
                    // Reads the character at (MapGUI.level - 2) * 2. When every comma-separated
                    // entry is one digit, that is entry MapGUI.level - 2: with "3,2" and level 3
                    // it reads '2', so prevdiff is 1. The value is taken before SaveLevel runs.
                    prevdiff = int.Parse(ServiceData.level[(MapGUI.level - 2) * 2].ToString()) - 1;
					
                    OptionsMenu.am.Play(OptionsMenu.am.win);
					
                    termReached = true;
					
					ResetPowerUps();

                    ServiceData.SaveLevel(MapGUI.level, ServiceData.difficulty);
					
					Everyplay.StopRecording();
					
                    UIController.current.gameObject.SetActive(false);
                    UIController.current = UIController.GetPanel(PanelType.Type.Win);
                    UIController.current.gameObject.SetActive(true);
					
					if(ServiceData.tutorStep < 15) ServiceData.SaveTutor(15);
					
					// The event label is the scene index minus one.
					GoogleAnalytics.LogEvent("Level", "Level Complete", (Application.loadedLevel - 1).ToString());
		        }
                break;
            case 2:
		        // Wins once the time since sp.levelStartTime reaches time: with time 120 and a
		        // start at 5 s, the win comes at 125 s.
		        if(time <= Time.timeSinceLevelLoad - sp.levelStartTime)
                {
                    prevdiff = int.Parse(ServiceData.level[(MapGUI.level - 2) * 2].ToString()) - 1;
					
                    OptionsMenu.am.Play(OptionsMenu.am.win);
					
                    termReached = true;
					
					ResetPowerUps();

                    ServiceData.SaveLevel(MapGUI.level, ServiceData.difficulty);
					
					Everyplay.StopRecording();
					
                    UIController.current.gameObject.SetActive(false);
                    UIController.current = UIController.GetPanel(PanelType.Type.Win);
                    UIController.current.gameObject.SetActive(true);
					
					if(ServiceData.tutorStep < 15) ServiceData.SaveTutor(15);
					
					GoogleAnalytics.LogEvent("Level", "Level Complete", (Application.loadedLevel - 1).ToString());
		        }
                break;
            case 3:
		        // Wins when ServiceData.money is at least money.
		        if(money <= ServiceData.money)
                {
                    prevdiff = int.Parse(ServiceData.level[(MapGUI.level - 2) * 2].ToString()) - 1;
					
                    OptionsMenu.am.Play(OptionsMenu.am.win);
					
                    termReached = true;
					
					ResetPowerUps();

					ServiceData.SaveLevel(MapGUI.level, ServiceData.difficulty);
					
					Everyplay.StopRecording();
					
                    UIController.current.gameObject.SetActive(false);
                    UIController.current = UIController.GetPanel(PanelType.Type.Win);
                    UIController.current.gameObject.SetActive(true);
					
					if(ServiceData.tutorStep < 15) ServiceData.SaveTutor(15);
					
					GoogleAnalytics.LogEvent("Level", "Level Complete", (Application.loadedLevel - 1).ToString());
		        }
                break;
            case 4:
		        // Needs no remaining waves and no units left in SpawnPoint2.sourceOnSceneUnits.
		        if(wave <= 0 && SpawnPoint2.sourceOnSceneUnits.Count == 0)
                {
                    prevdiff = int.Parse(ServiceData.level[(MapGUI.level - 2) * 2].ToString()) - 1;
					
                    OptionsMenu.am.Play(OptionsMenu.am.win);
					
                    termReached = true;
					
					ResetPowerUps();

					ServiceData.SaveLevel(MapGUI.level, ServiceData.difficulty);
					
					Everyplay.StopRecording();
					
                    UIController.current.gameObject.SetActive(false);
                    UIController.current = UIController.GetPanel(PanelType.Type.Win);
                    UIController.current.gameObject.SetActive(true);
					
					if(ServiceData.tutorStep < 15) ServiceData.SaveTutor(15);
					
					GoogleAnalytics.LogEvent("Level", "Level Complete", (Application.loadedLevel - 1).ToString());
		        }
                break;
            case 5:
		        if(boss)
                {
                    prevdiff = int.Parse(ServiceData.level[(MapGUI.level - 2) * 2].ToString()) - 1;
					
                    OptionsMenu.am.Play(OptionsMenu.am.win);
					
                    termReached = true;
					
					ResetPowerUps();

                    ServiceData.SaveLevel(MapGUI.level, ServiceData.difficulty);
					
					Everyplay.StopRecording();
					
                    UIController.current.gameObject.SetActive(false);
                    UIController.current = UIController.GetPanel(PanelType.Type.Win);
                    UIController.current.gameObject.SetActive(true);
					
					if(ServiceData.tutorStep < 15) ServiceData.SaveTutor(15);
					
					GoogleAnalytics.LogEvent("Level", "Level Complete", (Application.loadedLevel - 1).ToString());
		        }
                break;
		}
	}
}
