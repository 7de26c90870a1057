/*
 * Tracks hit points for a unit or building and picks the starting value from the difficulty
 * setting. Instant, delayed, splash and repeating damage all go through HealthUpdate, and a health
 * bar is drawn over damaged units. When health reaches zero, Die pays out money, plays a death
 * sound and updates wave and boss state in VictoryTerms and level scripts. It then either
 * deactivates the object or, for a building, ends the game through Lose. Start must run before
 * damage or OnGUI, since it caches the styles, VictoryTerms and WaypointFollower2 those use.
 */
using UnityEngine;
using System.Collections;

public class Health2 : MonoBehaviour {
	
	[UnityEngine.SerializeField]
	private float sourceHealth;
	public float health {
		get {
			return sourceHealth;
		}
		set {
			sourceHealth = value;
		}
    }
	[UnityEngine.SerializeField]
	private float sourceHealthEasy;
	public float healthEasy {
		get {
			return sourceHealthEasy;
		}
		set {
			sourceHealthEasy = value;
		}
	}
	[UnityEngine.SerializeField]
	private float sourceHealthMed;
	public float healthMed {
		get {
			return sourceHealthMed;
		}
		set {
			sourceHealthMed = value;
		}
	}
	[UnityEngine.SerializeField]
	private float sourceHealthHard;
	public float healthHard {
		get {
			return sourceHealthHard;
		}
		set {
			sourceHealthHard = value;
		}
	}
	public bool boss = false;
	
	public float resourcesadd = 1;
	
	public float startHealth = 0;
	
	public  GameObject parentobj;
	
	public GameObject deadchar;
	
	public  int resourcestoaddto = 0;
	public  int pointstoaddto = 1;
	public  int totalPointstoaddto = 2;
	public  int pointsadd = 1;
	public bool unit;
	public bool building;
	
	public int gridpoint;
	public int grid;
	public int width;
	public int depth;
	public int rotation;
	
	private bool candamage = false;
	
	private float curTimeTemp;
	
	private GUIStyles gs;
	
	private float animationScale = 0.1f;
	
	public static bool isLose = false;
	
	private VictoryTerms vt;
	
	static int screenWidth = Screen.width;
	static int screenHeight = Screen.height;
	private WaypointFollower2 wp;
	/// <summary>
	/// Shared by every instance; multiplies the money each kill pays, together with
	/// ServiceData.talentsEffects[7].
	/// </summary>
	public static float apollonMul = 1;
	public static int index = 0;
	
	
	
	void Start () {
		// Difficulties 1 to 3 replace health with the matching serialized value; any other value
		// keeps the serialized health as set.
		switch (ServiceData.difficulty)
		{
		case 1: health = healthEasy;
			break;
		case 2: health = healthMed;
			break;
		case 3: health = healthHard;
			break;
		}
		
		// Buildings gain 50% when power-up slot 2 is on, and the result is truncated, so 25
		// becomes 37.
		if (building) health =  (int)(health * (ServiceData.powerUps[2]?1.5f:1));
		
		// Kept as the full-bar reference; the bar only appears once health falls below it.
		startHealth = health;
		animationScale = 0.1f;
		candamage = false;
		
		gs = GameObject.Find("__SaveLoad(Clone)").GetComponent<GUIStyles>();
		
		vt = GameObject.Find("Camera").GetComponent<VictoryTerms>();
		
		wp = transform.GetComponent<WaypointFollower2>();
	}

    private void ResetPowerUps()
    {
        StartCoroutine(BuildingManager2.removeClick());
        SelectionData2.selected = null;
        ServiceData.powerUps[0] = false;
        ServiceData.powerUps[1] = false;
        ServiceData.powerUps[2] = false;
        ServiceData.powerUps[3] = false;
        ServiceData.SavePowerUps();
    }

    private void Lose()
    {
        isLose = true;
        // Random.Range with int bounds excludes the upper one, so this is 0 or 1.
        index = Random.Range(0, 2);
        ResetPowerUps();
        OptionsMenu.am.Play(OptionsMenu.am.lose);
        Everyplay.StopRecording();
        UIController.current.gameObject.SetActive(false);
        UIController.current = UIController.GetPanel(PanelType.Type.Lose);
        UIController.current.gameObject.SetActive(true);
        // Pauses the game; coroutines waiting on WaitForSeconds stall while the scale is zero.
        Time.timeScale = 0;
    }
	
	public void StartTimeDamage(float DamagePerTime,float damageTime,int damageRate,float curTime,float timeforpart )
	{
		StartCoroutine(TimeDamage(DamagePerTime,damageTime,damageRate,curTime,timeforpart));
	}
	
	public IEnumerator TimeDamage(float DamagePerTime,float damageTime,int damageRate,float curTime,float timeforpart)
	{
		// Each tick deals damage, waits damageRate seconds, and restarts itself with the remaining
		// time and no further start delay; it ends when damageTime reaches zero or less.
		if(damageTime>0)
		{
			// Only the first tick waits the given delay; each later tick passes 0. With damageTime
			// 3 and damageRate 1 the target takes 3 ticks, and the call with 0 remaining clears
			// candamage.
			yield return new WaitForSeconds(timeforpart);
			candamage = true;
			HealthUpdate(DamagePerTime);
			yield return new WaitForSeconds(damageRate);
			
			// The object may have been destroyed during the wait, so the remaining time is only
			// handled while it still exists and is active.
			if(this)
			{
				damageTime-=damageRate;
				if (gameObject.activeSelf)
					StartCoroutine(TimeDamage(DamagePerTime,damageTime,damageRate,0,0));
			}
		}else
		{
			candamage = false;
		}
		
	}

    public IEnumerator SplashDamage(float damage, float timeforpart)
    {
        yield return new WaitForSeconds(timeforpart);
        HealthUpdate(damage);
    }
	
	public IEnumerator Damage(float timeforpart, float damage)
	{
		yield return new WaitForSeconds(timeforpart);
		HealthUpdate(damage);	
	}
	
	public void HealthUpdate(float damage)
	{
		// Objects already at or below zero ignore further hits, so Die is not called again while
		// health stays there.
		if (health <= 0) return;

        if (building) {
            OptionsMenu.am.Play(OptionsMenu.am.bell);
        }
		// Damage is truncated; the towers already raise it by half under the fourth power-up.
		health -= (int)damage;

		if (health <= 0) {
			Die ();
		}
	}
	
	void OnGUI()
	{
		if (building) return;
		if (startHealth > health && Camera.current != null)
		{
			Vector3 pos = Camera.main.WorldToScreenPoint(transform.position);
			pos.y = Screen.height - (pos.y + 1); // NEW positions don't take height into account, flipping y when drawing rectangle
			// The fill width scales with the health fraction: on a 1000-pixel-wide screen at 30 of
			// 60 health it is 25 pixels over the 50-pixel backing box. Screen size is read once
			// when the class loads.
			Rect rect1 = new Rect(pos.x - screenWidth * 0.01f, pos.y - screenHeight * 0.06f, health * screenWidth * 0.05f / startHealth, screenHeight * 0.01f);
			Rect rect2 = new Rect(pos.x - screenWidth * 0.01f, pos.y - screenHeight * 0.06f, screenWidth * 0.05f, screenHeight * 0.01f);
			Rect rect3 = new Rect(pos.x - screenWidth * 0.03f, pos.y - screenHeight * 0.08f, screenWidth * 0.02f, screenWidth * 0.027f);
			GUI.Box (rect2, "", gs.backHealthStyle);
			GUI.Box (rect1, "", gs.healthStyle);
			if (candamage)
			{
				GUI.Box (rect3, "", gs.dot	);
			}
			// The slow icon uses the same rectangle as the damage-over-time icon and is drawn
			// after it, so it covers it.
			if (wp.isSlow)
			{
				GUI.Box (rect3, "", gs.slow);
			}
		}
	}
	
	void Die () {

        if (deadchar)
        {
            GameObject corpse = Instantiate(deadchar, transform.position, Quaternion.identity) as GameObject;
            // The corpse's money uses the same formula as the unit payout below; for example, 10 ×
            // 1 × 1.2 gives 12.
            corpse.GetComponent<TimedObjectDestructor2>().money = (int)(pointsadd * apollonMul * ServiceData.talentsEffects[7]);
        }
		if (unit) {

            // The numbered Kentavr names are tested before plain "Kentavr", which would also match
            // them; only the first matching branch plays.
            if (name.IndexOf("Kentavr2") != -1 || name.IndexOf("Kentavr3") != -1)
            {
                OptionsMenu.am.Play(OptionsMenu.am.humanoid_male_death2);
            }
            else if (name.IndexOf("Kentavr") != -1 || name.IndexOf("Kentavr1") != -1)
            {
                OptionsMenu.am.Play(OptionsMenu.am.humanoid_male_death1);
            }
            else if (name.IndexOf("Kris") != -1)
            {
                OptionsMenu.am.Play(OptionsMenu.am.ratkin_death);
            }
            else if (name.IndexOf("Harpy") != -1)
            {
                OptionsMenu.am.Play(OptionsMenu.am.humanoid_female_death1);
            }
            else if (name.IndexOf("Mino2") != -1 || name.IndexOf("Mino3") != -1)
            {
                OptionsMenu.am.Play(OptionsMenu.am.beast_death1);
            }
            else if (name.IndexOf("skeleton") != -1)
            {
                OptionsMenu.am.Play(OptionsMenu.am.skeleton_death);
            }
            else if (name.IndexOf("Mino1") != -1)
            {
                OptionsMenu.am.Play(OptionsMenu.am.minotaurus_death2);
            }
            else if (name.IndexOf("wood") != -1)
            {
                OptionsMenu.am.Play(OptionsMenu.am.wood_death);
            }
            else if (name.IndexOf("golem") != -1)
            {
                OptionsMenu.am.Play(OptionsMenu.am.stone_death);
            }
            else if (name.IndexOf("lamiya") != -1)
            {
                OptionsMenu.am.Play(OptionsMenu.am.serpent_death2);
            }
            else if (name.IndexOf("lizard") != -1)
            {
                OptionsMenu.am.Play(OptionsMenu.am.serpent_death1);
            }
            else if (name.IndexOf("Grifon") != -1)
            {
                OptionsMenu.am.Play(OptionsMenu.am.gryphon_death);
            }

            ServiceData.money += (int)(pointsadd * apollonMul * ServiceData.talentsEffects[7]);



			// Removes only the first matching entry from the shared list of live units.
			for (int i = 0; i < SpawnPoint2.onSceneUnits.Count; i++)
			{
				if (this.gameObject == SpawnPoint2.onSceneUnits[i])
				{
					SpawnPoint2.onSceneUnits.RemoveAt(i);
					
					
					break;
				}
			}
			if (boss)
			{
				vt.boss = true;
			}
			
			// Scene indices 10 and 27 run level-specific handlers for each unit that dies.
			if (Application.loadedLevel == 10)
			{
				LevelsCustomScript.Level9Script(this.gameObject);
			}
            if (Application.loadedLevel == 27)
            {
                LevelsCustomScript.Level25Script(this.gameObject);
            }
			
			vt.wave--;
		}
		if(building){
			
            // A building reaching zero health loses the game instead of being deactivated.
            Lose();
		}else
		{
			// Other objects are deactivated, renamed and moved to the origin instead of being
			// destroyed.
			gameObject.SetActive(false);
			gameObject.name = "used";
			gameObject.transform.position = Vector3.zero;
		}
	}

}
