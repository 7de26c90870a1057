/*
 * Runs tower building and god powers in a level. A mouse release makes MoveBuilding raycast for a
 * "Flag" object. On a hit it stores the flag, an anchor point and a GUI-space screen position,
 * then sets the static click flag. While click is set, OnGUI grows five tower buttons out from
 * that point, and buildTurret spawns the chosen prefab as a child of this object. removeClick
 * waits briefly, then clears click and the shared rectangle lists to close the menu. Click fires
 * the power chosen by ServiceData.power; its coroutines apply effects over time and restore state,
 * while Update drives the cooldown fill.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BuildingManager2 : MonoBehaviour
{
	/// <summary>
	/// Filled by the raycast in MoveBuilding; because it is an out argument, a miss leaves
	/// hit.transform null.
	/// </summary>
	private       RaycastHit             hit;
	private       GridGenerator2         GridGeneratorScript;
	private       int                    grid            = 0;
	private       Vector3                offset          = new Vector3();
	private       Vector3                offsetTower     = new Vector3();
	private       int                    gridWidth       = 0;
	private       int                    gridHeight      = 0;
	/// <summary>
	/// The inspector value does not survive play mode, because Start overwrites it with 3.
	/// </summary>
	public        int                    resourcesSize   = 2;
	private       ResourcesCost2[]       resourcestocost = null;
	private       int                    cost            = 0;
	private       Transform              clone2          = null;
	private       Vector3                pos;
	/// <summary>
	/// True while the tower menu is open. MoveBuilding sets it on a flag hit and removeClick clears
	/// it; it is static, so removeClick can reach it.
	/// </summary>
	public static bool                   click           = false;
	private       GameObject             sp;
	private       GameObject[]           spObjects;
	private       List<SpawnPoint2>      sps;
	public static bool                   isHaloSpell   = false;
	/// <summary>
	/// Button rectangles for menu slots 0-4, matched by index with priceRects. OnGUI fills both
	/// lists once per opening, the animateTower methods move them, and removeClick empties them.
	/// </summary>
	private static List<Rect>            towerRects    = new List<Rect>();
	private static List<Rect>            priceRects    = new List<Rect>();
	/// <summary>
	/// Pixels a button moves on each OnGUI call while the menu opens. OnGUI can run several times
	/// per frame, so the speed is per call, not per frame.
	/// </summary>
	private       float                  towerSpeed    = 12f;
	/// <summary>
	/// Base size unit for the menu buttons, the wave timers and the beam rectangle, set in Start to
	/// 9% of screen width; at 1280 px wide it is 115.2 px.
	/// </summary>
	private       float                  spellRad;
	public        GameObject             zeus;
	TouchScript                          gefest;
	/// <summary>
	/// Tower prefab for each menu slot, by index. Slots past the array length show a lock box for
	/// slots 2-4 and nothing for slots 0-1.
	/// </summary>
	public        Transform[]            towers;
	public        Resource2[]            Resources1;
	private       Transform              clone1 = null;
	private static GridGenerator2        gg;
	public static bool                   canplacebuilding1 = false;
	public static bool                   paused            = false;
	private       float                  timeTemp          = 0f;
	public        Material               water;
	public        GameObject             towerPlace;
	/// <summary>
	/// While true, OnGUI draws the animated beam; HeliosDamage clears it once its ticks end.
	/// </summary>
	private       bool                   isHelios;
	private       Texture                heliosTexture;
	private       Rect                   heliosEffectRect;
	private       Rect                   haloSpellRect;
	private       List<Rect>             offsetRect;
	/// <summary>
	/// Advances by 4 per second in OnGUI, and its integer part picks the beam frame from
	/// offsetRect.
	/// </summary>
	private       float                  ticker;
	/// <summary>
	/// Time since level load at which the current power becomes ready again; Update compares
	/// against it to re-enable the icon.
	/// </summary>
	public static float                  timeLastUse;
	/// <summary>
	/// Full length of the last cooldown, used as the divisor for the fill ratio in Update.
	/// </summary>
	public static float                  timeCoolDown;
	/// <summary>
	/// Anchor for the menu in GUI coordinates, where y grows downward, computed in MoveBuilding
	/// from the flag position plus offset.
	/// </summary>
	private       Vector3                screenPosition;
	private       GUIStyles              gs;
	private static bool                  sourceMovebuilding;
	/// <summary>
	/// Damage ticks left for ZeusDamage, reloaded from ServiceData.zeusTick on each cast.
	/// </summary>
	private       int                    zeusTick;
	
	public static bool movebuilding
	{
		get { return sourceMovebuilding; }
		set { sourceMovebuilding = value; }
	}

	private bool areBuilding;
	public bool AreBuilding
	{
		get { return areBuilding; }
		set { areBuilding = value; }
	}

	private bool areUpgrading;
	public bool AreUpgrading
	{
		get { return areUpgrading; }
		set { areUpgrading = value; }
	}

	private bool sourceAttachWeapon;
	public  bool attachWeapon
	{
		get { return sourceAttachWeapon; }
		set { sourceAttachWeapon = value; }
	}

	private string sourceWeaponToAttach;
	public string weaponToAttach
	{
		get { return sourceWeaponToAttach; }
		set { sourceWeaponToAttach = value; }
	}

	private bool sourceIsUpgrading;
	public bool isUpgrading
	{
		get { return sourceIsUpgrading; }
		set { sourceIsUpgrading = value; }
	}

#region Main

	/// <summary>
	/// Static fields keep their values across scene loads, so Start resets the spell flags, lose
	/// state, multiplier and menu lists for the new level.
	/// </summary>
	void Start()
	{
		Everyplay.StartRecording();
		OptionsMenu.am.PlayLoop(OptionsMenu.am.game_music);
		resourcesSize = 3;
		timeLastUse = 0f;
		// The single "Spawn Point" object is the reference that buildTurret uses to choose the
		// tower's facing.
		sp = GameObject.Find("Spawn Point");
		// sps is filled from spObjects in the same order, so OnGUI can use one index i for a spawn
		// point's data and its position.
		spObjects = GameObject.FindGameObjectsWithTag("Spawn");
		sps = new List<SpawnPoint2>();
		for(int i = 0; i < spObjects.Length; i++)
		{
			sps.Add(spObjects[i].GetComponent<SpawnPoint2>());
		}
		isHaloSpell = false;
		paused      = false;
		Health2.isLose = false;

		// Every later size derives from this value, so changing it rescales the whole menu and the
		// beam.
		spellRad            = Screen.width * 0.09f;
		heliosTexture       = Resources.Load("helios_beam(4x4)") as Texture;
		// Square beam 0.7 of screen width wide, starting spellRad from the left and 2*spellRad
		// above the top edge. At 1000 px wide that is x 90, y -180, size 700.
		heliosEffectRect    = new Rect(spellRad, -spellRad * 2, Screen.width * 0.7f, Screen.width * 0.7f);

		// Texture coordinate rectangles for the four quadrants of the beam texture.
		// DrawTextureWithTexCoords uses a bottom-left origin, so index 0 is bottom-left and index
		// 3 is top-right.
		offsetRect = new List<Rect>();
		offsetRect.Add(new Rect(0f  , 0f  , 0.5f, 0.5f));
		offsetRect.Add(new Rect(0.5f, 0f  , 0.5f, 0.5f));
		offsetRect.Add(new Rect(0f  , 0.5f, 0.5f, 0.5f));
		offsetRect.Add(new Rect(0.5f, 0.5f, 0.5f, 0.5f));

		areBuilding = true;
		// Lowering the object to local y -100 hides it; the Zeus case in Click raises it to 0, and
		// ZeusDamage lowers it again.
		zeus.transform.localPosition = new Vector3(zeus.transform.localPosition.x, -100, zeus.transform.localPosition.z);
		gefest = GameObject.Find ("Camera").GetComponent<TouchScript>();
		// Start needs an object with this exact name to exist, or gs is never assigned.
		gs = GameObject.Find("__SaveLoad(Clone)").GetComponent<GUIStyles>(); 
		// Added to a flag's position to get the menu anchor and the tower spawn point.
		offset       = new Vector3(0f, 6f, 1.3f);
		offsetTower  = new Vector3(0f, 0f, 0f);
		Health2.apollonMul = 1f;
		// Clears menu lists that may be left over from a previous scene, since they are static.
		StartCoroutine(removeClick());

		// The price is truncated to int; with talentsEffects[1] at 0.9 it becomes 108.
		if(towers.Length > 1)towers[1].GetComponent<TurretAI2>().BatP[0].price = (int)(120 * ServiceData.talentsEffects[1]);

		if(ServiceData.tutorStep > 7)
		{
			GameObject gob = GameObject.Find("arrow");
			if(gob)gob.SetActive(false);
		}
	}

	void Update()
	{
		// Once the level is won or lost, all input and cooldown handling stops.
		if(VictoryTerms.termReached || Health2.isLose)return;

		if(Input.GetMouseButtonUp(0))
		{
			// At step 9 the tutorial skips ahead to step 11 when the player has under 80 money,
			// and otherwise goes to step 10.
			if(ServiceData.tutorStep      == 9)
			{
				ClickAction.arrowStat.SetActive(false);
				if(ServiceData.money >= 80)	ServiceData.SaveTutor(ServiceData.tutorStep + 1);
				else 						ServiceData.SaveTutor(ServiceData.tutorStep + 2);
			}
			else if(ServiceData.tutorStep == 11)
			{
				ServiceData.SaveTutor(ServiceData.tutorStep + 1);
			}
			// Screen.height minus mouse y turns the mouse position into GUI coordinates. A release
			// on a menu button only schedules the close; the 0.05 s delay leaves the rectangles in
			// place so OnGUI can still handle that button.
			foreach(Rect towRect in towerRects)
			{
				if(Input.mousePosition.x > towRect.x)
				if(Input.mousePosition.x < towRect.x + towRect.width)
				if(Screen.height - Input.mousePosition.y > towRect.y)
				if(Screen.height - Input.mousePosition.y < towRect.y + towRect.height)
				{
					StartCoroutine(removeClick());
					return;
				}
			}
			// A release inside the selection area, as these comparisons read it, keeps the
			// selection. A release anywhere else clears it and closes the menu.
			if(SelectionData2.selected || VictoryTerms.termReached)
			{
				if(Input.mousePosition.x > SelectionData2.boundingRect.x)
				if(Input.mousePosition.x < SelectionData2.boundingRect.width)
				if(Screen.height - Input.mousePosition.y > SelectionData2.boundingRect.y)
				if(Screen.height - Input.mousePosition.y < SelectionData2.boundingRect.height)
				{
					return;
				}
				SelectionData2.selected = null;
				StartCoroutine(removeClick());
			}
			// With the menu closed, the release may open it on a flag; with it open, any other
			// release closes it.
			if(!click)
			{
				StartCoroutine(MoveBuilding());
			}
			else
			{
				StartCoroutine(removeClick());
			}
		}

		// The cooldown and tutorial icon logic below runs only once the static spell sprites have
		// been assigned.
		if(!spriteSpell)return;
		if(Time.timeSinceLevelLoad < timeLastUse)
		{
			// Remaining fraction of the cooldown; with 12 s left of a 30 s cooldown the fill is
			// 0.4.
			spriteSpell.fillAmount = (timeLastUse - Time.timeSinceLevelLoad) / timeCoolDown;
		}
		else
		{
			spriteSpell.fillAmount      = 0f;
			spriteIcon.color            = Color.white;
			// Re-enables the icon's collider, which each timed power disables when cast, so the
			// icon can be clicked again.
			spriteIcon.collider.enabled = true;
		}

		#region Tutorial
		// The power icon stays hidden until tutorial step 13, where the spell arrow appears.
		if(ServiceData.tutorStep < 13)
		{
			spriteIcon.gameObject.SetActive(false);
		}
		else
		{
			spriteIcon.gameObject.SetActive(true);
		}
		#endregion
		
	}
#endregion

#region Spells + GUI
	public void Click()
	{
		switch(ServiceData.power)
		{
		case 1:
			// zeus
			OptionsMenu.am.Play(OptionsMenu.am.zeus);
			if(ServiceData.tutorStep == 13)
			{
				ClickAction.arrowSpell.SetActive(false);
				ServiceData.SaveTutor(14);
			}
			spriteIcon.collider.enabled = false;
			// Cooldown is the base time times talentsEffects[15], halved when powerUps[0] is set.
			// A base of 60 with a talent of 0.9 and the power-up gives 27 s. Each timed case
			// repeats this formula with its own base value.
			timeLastUse              = Time.timeSinceLevelLoad + (ServiceData.zeusCooldown * ServiceData.talentsEffects[15] * (ServiceData.powerUps[0] ? 0.5f : 1f));
			timeCoolDown             = ServiceData.zeusCooldown * ServiceData.talentsEffects[15] * (ServiceData.powerUps[0] ? 0.5f : 1f);
			zeus.transform.localPosition = new Vector3(zeus.transform.localPosition.x, 0, zeus.transform.localPosition.z);
			// Each tick lasts one second in ZeusDamage, so the tick count sets the duration.
			zeusTick                 = ServiceData.zeusTick;
			StartCoroutine(ZeusDamage());
			break;
		case 2:
			// poseidon
			OptionsMenu.am.Play(OptionsMenu.am.poseidon);
			spriteIcon.collider.enabled = false;
			timeLastUse                = Time.timeSinceLevelLoad + (ServiceData.poseidonCooldown * ServiceData.talentsEffects[15] * (ServiceData.powerUps[0] ? 0.5f : 1f));
			timeCoolDown               = ServiceData.poseidonCooldown * ServiceData.talentsEffects[15] * (ServiceData.powerUps[0] ? 0.5f : 1f);
			TurretAI2.poseidonMul         = ServiceData.poseidonMult * ServiceData.talentsEffects[14];
			TurretAI2.poseidonSpeed       = ServiceData.poseidonSpeed * ServiceData.talentsEffects[14];
			// Children of this object are the towers placed by buildTurret plus skipped "Flag"
			// objects. Each tower's numbered children from 1 to childCount-1 hold a unit mesh,
			// whose path depends on the prefab name, and that mesh gets the water material.
			// PoseidonDamage restores the originals with the same lookup.
			Transform mat = null;
			for(int k = 0; k < transform.childCount; k++) 
			{ 
				Transform child = transform.GetChild(k);
				if(child.name == ("Flag"))continue;
				for(int j = 1 ; j< child.childCount; j++)
				{
					if(child.FindChild("" + j) == null)continue;
					switch(child.name)
					{
					case "Guard1(Clone)":
						mat = child.FindChild("" + j).FindChild("pikeman01_bone01").FindChild("pikeman01");
						break;
					case "Guard1_1(Clone)":
						mat = child.FindChild("" + j).FindChild("pikeman02_bone01").FindChild("pikeman02");
						break;
					case "Guard1_2(Clone)":
						mat = child.FindChild("" + j).FindChild("pikeman03_bone01").FindChild("pikeman03");
						break;
					case "Guard2(Clone)":
						mat = child.FindChild("" + j).FindChild("archer01_bip").FindChild("archer01");
						break;
					case "Guard2_1(Clone)":
						mat = child.FindChild("" + j).FindChild("archer01_bip").FindChild("archer01");
						break;
					case "Guard2_2(Clone)":
						mat = child.FindChild("" + j).FindChild("archer01_bip").FindChild("archer01");
						break;
					case "Guard3(Clone)":
						mat = child.FindChild("" + j).FindChild("zhrec_w01_bone01").FindChild("zhrec_w01");
						break;
					case "Guard3_1(Clone)":
						mat = child.FindChild("" + j).FindChild("zhrec_w02_bone01").FindChild("zhrec_w02");
						break;
					case "Guard3_2(Clone)":
						mat = child.FindChild("" + j).FindChild("zhrec_w03_bone01").FindChild("zhrec_w03_bone01");
						break;
					case "Guard4(Clone)":
						mat = child.FindChild("" + j).FindChild("persey01");
						break;
					case "Guard4_1(Clone)":
						mat = child.FindChild("" + j).FindChild("persey02");
						break;
					case "Guard4_2(Clone)":
						mat = child.FindChild("" + j).FindChild("persey03");
						break;
					case "Guard5(Clone)":
						mat = child.FindChild("" + j).FindChild("koloss01_bone01").FindChild("koloss_power01");
						break;
					case "Guard5_1(Clone)":
						mat = child.FindChild("" + j).FindChild("koloss03_bone01").FindChild("koloss_power03");
						break;
					case "Guard5_2(Clone)":
						mat = child.FindChild("" + j).FindChild("koloss02_bone01").FindChild("koloss_power02");
						break;
					}
					// Only active meshes get the material.
					if(mat.active)mat.renderer.material = Resources.Load("Materials/Daylight Simple Water") as Material;
				} 
			} 
			StartCoroutine(PoseidonDamage());
			break;
		case 3:
			// apollon
			OptionsMenu.am.Play(OptionsMenu.am.apollo);
			spriteIcon.collider.enabled = false;
			// Multiplier read by Health2 until ApollonDamage sets it back to 1.
			Health2.apollonMul = ServiceData.apolloMult * ServiceData.talentsEffects[16];
			timeLastUse = Time.timeSinceLevelLoad + (ServiceData.apolloCooldown * ServiceData.talentsEffects[15] * (ServiceData.powerUps[0] ? 0.5f : 1f));
			timeCoolDown = ServiceData.apolloCooldown * ServiceData.talentsEffects[15] * (ServiceData.powerUps[0] ? 0.5f : 1f);
			StartCoroutine(ApollonDamage());
			break;
		// This case has no cooldown; each cast flips the camera's TouchScript and its hammer mode
		// on or off together.
		case 4:
			// hepheastus;
			OptionsMenu.am.Play(OptionsMenu.am.hepheastus);
			if(gefest.enabled)
			{
				gefest.enabled = false;
				gefest.isHammer = false;
			}
			else
			{
				gefest.enabled = true;
				gefest.isHammer = true;
			}
			break;
		case 5:
			// helios
			OptionsMenu.am.Play(OptionsMenu.am.helios);
			spriteIcon.collider.enabled = false;
			// Starts the beam drawing in OnGUI; ticker starts at the first frame.
			isHelios = true;
			ticker = 0;
			timeLastUse = Time.timeSinceLevelLoad + (ServiceData.heliosCooldown * ServiceData.talentsEffects[15] * (ServiceData.powerUps[0] ? 0.5f : 1f));
			timeCoolDown = ServiceData.heliosCooldown * ServiceData.talentsEffects[15] * (ServiceData.powerUps[0] ? 0.5f : 1f);
			StartCoroutine(HeliosDamage());
			break;
		}
	}

	void OnGUI()
	{
		// Depth 1 orders this GUI against other scripts' OnGUI layers.
		GUI.depth = 1;
		if(VictoryTerms.termReached || Health2.isLose)return;
		// For each spawn point whose first wave timer is between 0 and 8 exclusive, draws the
		// whole seconds left near its position. Any exception here is swallowed so the menu and
		// tutorial code below still run.
		try
		{
			for(int i = 0; i < sps.Count; i++)
			{
				if(sps[i].rounds[0] != null)
				if(sps[i].rounds[0].props[0] != null && sps[i].rounds[0].props[0].waveTime < 8 && sps[i].rounds[0].props[0].waveTime > 0)
				{
					Vector3 waveTimeScreenPos = Camera.main.WorldToScreenPoint(spObjects[i].transform.position);
					waveTimeScreenPos.y       = Screen.height - (waveTimeScreenPos.y + 1f);
					// Clamped so the box, 0.6*spellRad on each side, stays fully on screen.
					waveTimeScreenPos.x       = Mathf.Clamp(waveTimeScreenPos.x, 0, Screen.width - spellRad * 0.6f);
					waveTimeScreenPos.y       = Mathf.Clamp(waveTimeScreenPos.y, 0, Screen.height - spellRad * 0.6f);
					GUI.Box (new Rect(waveTimeScreenPos.x, waveTimeScreenPos.y, spellRad * 0.6f, spellRad * 0.6f), ((int)sps[i].rounds[0].props[0].waveTime).ToString(), gs.towerStyle);
				}
			}
		}
		catch(System.Exception)
		{
			
		}

		if(paused)
		{
		}
		else
		{
			if(isHelios)
			{
				// Four frames per second over the quadrants in offsetRect; the counter wraps to 0
				// once it passes 3.
				ticker += Time.deltaTime * 4f;
				GUI.DrawTextureWithTexCoords(heliosEffectRect, heliosTexture, offsetRect[(int)ticker]);
				if(ticker > 3)ticker = 0;
			}

			#region Tutorial
			// Step 8 advances to 9 when wave 2 begins. Every step at or below 12 except 8 advances
			// to 13 at wave 5 once at least five units are on the scene.
			if(ServiceData.tutorStep == 8)
			{
				if(SpawnPoint2.currentWave == 2)
				{
					ClickAction.arrowStat.SetActive(true);
					ServiceData.SaveTutor(9);
				}
			}
			else if(ServiceData.tutorStep <= 12)
			{
				if(SpawnPoint2.currentWave == 5 && SpawnPoint2.onSceneUnits.Count >= 5)
				{
					ClickAction.arrowSpell.SetActive(true);
					ServiceData.SaveTutor(13);
				}
			}
			#endregion

			if (click)
			{
				// Keeps 1.5*spellRad of space above and to the left of the anchor, and moves it
				// left by 1.5*spellRad near the right edge. With spellRad 100, y 40 becomes 150.
				if(screenPosition.y - spellRad * 1.5f < 0)screenPosition.y -= (screenPosition.y - spellRad * 1.5f);
				if(screenPosition.x + spellRad * 1.5f > Screen.width)screenPosition.x -= spellRad * 1.5f;
				if(screenPosition.x - spellRad * 1.5f < 0)screenPosition.x -= (screenPosition.x - spellRad * 1.5f);
				// Built once per menu opening, since removeClick empties the lists. All five
				// buttons start spellRad square and centred on the anchor; each price label is
				// 0.3*spellRad tall, 0.8*spellRad below the button's top.
				if(towerRects.Count < 5)
				{
					towerRects.Add(new Rect(screenPosition.x - (spellRad * 0.5f), screenPosition.y - (spellRad * 0.5f), spellRad, spellRad));
					towerRects.Add(new Rect(screenPosition.x - (spellRad * 0.5f), screenPosition.y - (spellRad * 0.5f), spellRad, spellRad));
					towerRects.Add(new Rect(screenPosition.x - (spellRad * 0.5f), screenPosition.y - (spellRad * 0.5f), spellRad, spellRad));
					towerRects.Add(new Rect(screenPosition.x - (spellRad * 0.5f), screenPosition.y - (spellRad * 0.5f), spellRad, spellRad));
					towerRects.Add(new Rect(screenPosition.x - (spellRad * 0.5f), screenPosition.y - (spellRad * 0.5f), spellRad, spellRad));
					
					priceRects.Add(new Rect(screenPosition.x - (spellRad * 0.5f), screenPosition.y - (spellRad * 0.5f) + (spellRad * 0.8f), spellRad, spellRad * 0.3f));
					priceRects.Add(new Rect(screenPosition.x - (spellRad * 0.5f), screenPosition.y - (spellRad * 0.5f) + (spellRad * 0.8f), spellRad, spellRad * 0.3f));
					priceRects.Add(new Rect(screenPosition.x - (spellRad * 0.5f), screenPosition.y - (spellRad * 0.5f) + (spellRad * 0.8f), spellRad, spellRad * 0.3f));
					priceRects.Add(new Rect(screenPosition.x - (spellRad * 0.5f), screenPosition.y - (spellRad * 0.5f) + (spellRad * 0.8f), spellRad, spellRad * 0.3f));
					priceRects.Add(new Rect(screenPosition.x - (spellRad * 0.5f), screenPosition.y - (spellRad * 0.5f) + (spellRad * 0.8f), spellRad, spellRad * 0.3f));
				}
				// Each call moves every button one step toward its own end point, spreading the
				// five into an arc around the anchor.
				animateTower1(screenPosition);
				animateTower2(screenPosition);
				animateTower3(screenPosition);
				animateTower4(screenPosition);
				animateTower5(screenPosition);

				// A slot is drawn at half alpha when its price at the template's towerLevel
				// exceeds money. After a build the method returns at once, so the rest of this GUI
				// pass is skipped.
				if(towerRects.Count == 5)
				{
					Color oldColor = GUI.color;
					if(towers.Length > 0)
					{
						if(towers[0].GetComponent<TurretAI2>().BatP[towers[0].GetComponent<TurretAI2>().towerLevel].price > ServiceData.money)GUI.color = new Color(1f, 1f, 1f, 0.5f);
						if (GUI.Button(towerRects[0], string.Empty, gs.tower1Style))
						{
							buildTurret(0);
							return;
						}
						GUI.Box(priceRects[0], towers[0].GetComponent<TurretAI2>().BatP[towers[0].GetComponent<TurretAI2>().towerLevel].price.ToString(), gs.button);
					}

					GUI.color = oldColor;
					if(towers.Length > 1)
					{
						if(towers[1].GetComponent<TurretAI2>().BatP[towers[1].GetComponent<TurretAI2>().towerLevel].price > ServiceData.money)GUI.color = new Color(1f, 1f, 1f, 0.5f);
						if (GUI.Button(towerRects[1], string.Empty, gs.tower2Style))
						{
							buildTurret(1);
							return;
						}
						GUI.Box(priceRects[1], towers[1].GetComponent<TurretAI2>().BatP[towers[1].GetComponent<TurretAI2>().towerLevel].price.ToString(), gs.button);
					}

					GUI.color = oldColor;
					if(towers.Length > 2)
					{
						if(towers[2].GetComponent<TurretAI2>().BatP[towers[2].GetComponent<TurretAI2>().towerLevel].price > ServiceData.money)GUI.color = new Color(1f, 1f, 1f, 0.5f);
						if (GUI.Button(towerRects[2], string.Empty, gs.tower3Style))
						{
							buildTurret(2);
							return;
						}
						GUI.Box(priceRects[2], towers[2].GetComponent<TurretAI2>().BatP[towers[2].GetComponent<TurretAI2>().towerLevel].price.ToString(), gs.button);
					} 
					else 
					{
						GUI.Box(towerRects[2], string.Empty, gs.button_lock);
					}

					GUI.color = oldColor;
					if(towers.Length > 3)
					{
						if(towers[3].GetComponent<TurretAI2>().BatP[towers[3].GetComponent<TurretAI2>().towerLevel].price > ServiceData.money)GUI.color = new Color(1f, 1f, 1f, 0.5f);
						if (GUI.Button(towerRects[3], string.Empty, gs.tower4Style))
						{
							buildTurret(3);
							return;
						}
						GUI.Box(priceRects[3], towers[3].GetComponent<TurretAI2>().BatP[towers[3].GetComponent<TurretAI2>().towerLevel].price.ToString(), gs.button);
					}
					else 
					{
						GUI.Box(towerRects[3], string.Empty, gs.button_lock);
					}

					GUI.color = oldColor;
					if(towers.Length > 4)
					{
						if(towers[4].GetComponent<TurretAI2>().BatP[towers[4].GetComponent<TurretAI2>().towerLevel].price > ServiceData.money)GUI.color = new Color(1f, 1f, 1f, 0.5f);
						if (GUI.Button(towerRects[4], string.Empty, gs.tower5Style))
						{
							buildTurret(4);
							return;
						}
						GUI.Box(priceRects[4], towers[4].GetComponent<TurretAI2>().BatP[towers[4].GetComponent<TurretAI2>().towerLevel].price.ToString(), gs.button);
					}
					else 
					{
						GUI.Box(towerRects[4], string.Empty, gs.button_lock);
					}

					GUI.color = oldColor;
				}
			}
		}
	}

	/// <summary>
	/// Clears the four power-up flags and saves them.
	/// </summary>
	void ResetPowerUps()
	{
		ServiceData.powerUps[0] = false;
		ServiceData.powerUps[1] = false;
		ServiceData.powerUps[2] = false;
		ServiceData.powerUps[3] = false;
		ServiceData.SavePowerUps();
	}

	/// <summary>
	/// Moves slot 0 upward until its top is at or above 1.5*spellRad over the anchor, and it can
	/// overshoot by up to towerSpeed. With spellRad 100 it starts 50 px above the anchor and stops
	/// after 9 steps at 158 px.
	/// </summary>
	void animateTower1(Vector3 screenPosition)
	{
		if(towerRects[0].y > screenPosition.y - spellRad * 1.5f)
		{
			towerRects[0] = new Rect(towerRects[0].xMin, towerRects[0].yMin - towerSpeed, towerRects[0].width , towerRects[0].height );
			priceRects[0] = new Rect(priceRects[0].xMin, priceRects[0].yMin - towerSpeed, priceRects[0].width , priceRects[0].height);
		}
	}

	/// <summary>
	/// Slot 1 moves right until its left edge is 0.625*spellRad past the anchor, and up until its
	/// top is 0.65*spellRad above it.
	/// </summary>
	void animateTower2(Vector3 screenPosition)
	{
		if(towerRects[1].x < screenPosition.x + spellRad * 0.625f)
		{
			towerRects[1] = new Rect(towerRects[1].xMin + towerSpeed, towerRects[1].yMin, towerRects[1].width , towerRects[1].height);
			priceRects[1] = new Rect(priceRects[1].xMin + towerSpeed, priceRects[1].yMin, priceRects[1].width , priceRects[1].height );
		}
		if(towerRects[1].y > screenPosition.y - spellRad * 0.65f)
		{
			towerRects[1] = new Rect(towerRects[1].xMin, towerRects[1].yMin - towerSpeed, towerRects[1].width , towerRects[1].height);
			priceRects[1] = new Rect(priceRects[1].xMin, priceRects[1].yMin - towerSpeed, priceRects[1].width , priceRects[1].height );
		}

	}

	/// <summary>
	/// Slot 2 moves right to 0.1625*spellRad past the anchor and down until its top is 0.5*spellRad
	/// below it.
	/// </summary>
	void animateTower3(Vector3 screenPosition)
	{
		if(towerRects[2].x < screenPosition.x + spellRad * 0.1625f)
		{
			towerRects[2] = new Rect(towerRects[2].xMin + towerSpeed, towerRects[2].yMin, towerRects[2].width , towerRects[2].height);
			priceRects[2] = new Rect(priceRects[2].xMin + towerSpeed, priceRects[2].yMin, priceRects[2].width , priceRects[2].height );
		}
		if(towerRects[2].y < screenPosition.y + spellRad * 0.5f)
		{
			towerRects[2] = new Rect(towerRects[2].xMin, towerRects[2].yMin + towerSpeed, towerRects[2].width , towerRects[2].height);
			priceRects[2] = new Rect(priceRects[2].xMin, priceRects[2].yMin + towerSpeed, priceRects[2].width , priceRects[2].height );
		}
	}

	/// <summary>
	/// Slot 3 moves left until its left edge is 1.1625*spellRad before the anchor, and down like
	/// slot 2.
	/// </summary>
	void animateTower4(Vector3 screenPosition)
	{
		if(towerRects[3].x > screenPosition.x - spellRad * 1.1625f)
		{
			towerRects[3] = new Rect(towerRects[3].xMin - towerSpeed, towerRects[3].yMin, towerRects[3].width , towerRects[3].height );
			priceRects[3] = new Rect(priceRects[3].xMin - towerSpeed, priceRects[3].yMin, priceRects[3].width , priceRects[3].height );
		}

		if(towerRects[3].y < screenPosition.y + spellRad * 0.5f)
		{
			towerRects[3] = new Rect(towerRects[3].xMin, towerRects[3].yMin + towerSpeed, towerRects[3].width , towerRects[3].height );
			priceRects[3] = new Rect(priceRects[3].xMin, priceRects[3].yMin + towerSpeed, priceRects[3].width , priceRects[3].height );
		}
	}

	/// <summary>
	/// Slot 4 moves left to 1.6125*spellRad before the anchor, making it the mirror of slot 1. The
	/// double literal makes the x comparison run in double precision.
	/// </summary>
	void animateTower5(Vector3 screenPosition)
	{
		if(towerRects[4].x > screenPosition.x - spellRad * 1.6125)
		{
			towerRects[4] = new Rect(towerRects[4].xMin - towerSpeed, towerRects[4].yMin, towerRects[4].width , towerRects[4].height );
			priceRects[4] = new Rect(priceRects[4].xMin - towerSpeed, priceRects[4].yMin, priceRects[4].width , priceRects[4].height );
		}
		if(towerRects[4].y > screenPosition.y - spellRad * 0.65f)
		{
			towerRects[4] = new Rect(towerRects[4].xMin, towerRects[4].yMin - towerSpeed, towerRects[4].width , towerRects[4].height );
			priceRects[4] = new Rect(priceRects[4].xMin, priceRects[4].yMin - towerSpeed, priceRects[4].width , priceRects[4].height );
		}
	}

    /// <summary>
    /// Each call spends one tick, waits a second, starts a Damage coroutine on every unit on the
    /// scene, then starts itself again. With zeusTick 3 there are hits at 1, 2 and 3 s, and the
    /// following call hides the object. These coroutines belong to this component, so disabling it
    /// stops them.
    /// </summary>
    public IEnumerator ZeusDamage()
    {
        if(zeusTick != 0)
        {
			zeusTick--;
			yield return new WaitForSeconds(1f);
			for(int i = 0; i < SpawnPoint2.onSceneUnits.Count; i++)
			{
				StartCoroutine(SpawnPoint2.onSceneUnits[i].gameObject.GetComponent<Health2>().Damage(0f, ServiceData.zeusDamage * ServiceData.talentsEffects[13]));
			}
            StartCoroutine(ZeusDamage());
        }
        else
        {
            zeus.transform.localPosition = new Vector3(zeus.transform.localPosition.x, -100f, zeus.transform.localPosition.z);
        }
    }
    
    /// <summary>
    /// Turns on the gold object of every tower for apolloTime, then resets the multiplier. Towers
    /// built during the wait start unlit, but the second pass still turns theirs off. Every
    /// non-Flag child must carry TurretAI2.
    /// </summary>
    public IEnumerator ApollonDamage()
    {
    	for(int i = 0; i < transform.childCount; i++) 
    	{ 
			Transform child = transform.GetChild(i);
			if(child.name == ("Flag"))continue;
    		child.GetComponent<TurretAI2>().gold.SetActive(true);
		}
        yield return new WaitForSeconds(ServiceData.apolloTime);
        Health2.apollonMul = 1f;
        for(int i = 0; i < transform.childCount; i++)
    	{ 
			Transform child = transform.GetChild(i);
			if(child.name == ("Flag"))continue;
			child.GetComponent<TurretAI2>().gold.SetActive(false);
		}
    }

    /// <summary>
    /// The tick count is compared as a float: heliosTick 5 times talent 1.1 gives 5.5, so there are
    /// 6 ticks. Each tick starts TimeDamage on every current unit, and clearing isHelios at the end
    /// stops the beam.
    /// </summary>
    public IEnumerator HeliosDamage()
    {
        for(int i = 0; i < ServiceData.heliosTick * ServiceData.talentsEffects[18]; i++)
        {
            yield return new WaitForSeconds(1f);
            for(int j = 0; j < SpawnPoint2.onSceneUnits.Count; j++)
            {
                StartCoroutine(SpawnPoint2.onSceneUnits[j].gameObject.GetComponent<Health2>().TimeDamage(ServiceData.heliosDamage, ServiceData.heliosTime, ServiceData.heliosTimeTick, Time.time + 1f, 0f));
            }
        }
    	isHelios = false;
    }
    
    /// <summary>
    /// Waits out poseidonTime, resets both turret multipliers, then gives each unit mesh back its
    /// own material through the same name lookup as the Poseidon case in Click. Each case ends with
    /// continue, which moves on to the next numbered child.
    /// </summary>
    public IEnumerator PoseidonDamage()
    {
		yield return new WaitForSeconds(ServiceData.poseidonTime);
		TurretAI2.poseidonMul = 1f;
        TurretAI2.poseidonSpeed = 1f;
        Transform mat = null;
		for(int k = 0; k < transform.GetChildCount(); k++) 
		{ 
			Transform child = transform.GetChild(k);
			if(child.name == ("Flag"))continue;
			for(int j = 1 ; j < child.childCount; j++)
			{
				if(child.FindChild("" + j) == null)continue;
				switch(child.name)
				{
				case "Guard1(Clone)":
					mat = child.FindChild("" + j).FindChild("pikeman01_bone01").FindChild("pikeman01");
					if(mat.active)mat.renderer.material = Resources.Load("Materials/pikeman01_dm") as Material;
				continue ;
				case "Guard1_1(Clone)":
					mat = child.FindChild("" + j).FindChild("pikeman02_bone01").FindChild("pikeman02");
					if(mat.active)mat.renderer.material = Resources.Load("Materials/pikeman02_dm") as Material;
				continue ;
				case "Guard1_2(Clone)":
					mat = child.FindChild("" + j).FindChild("pikeman03_bone01").FindChild("pikeman03");
					if(mat.active)mat.renderer.material = Resources.Load("Materials/pikeman03_dm") as Material;
				continue ;
				case "Guard2(Clone)":
					mat = child.FindChild("" + j).FindChild("archer01_bip").FindChild("archer01");
					if(mat.active)mat.renderer.material = Resources.Load("Materials/archer01_txd_dm") as Material;
				continue ;
				case "Guard2_1(Clone)":
					mat = child.FindChild("" + j).FindChild("archer01_bip").FindChild("archer01");
					if(mat.active)mat.renderer.material = Resources.Load("Materials/archer02_txd_dm") as Material;
				continue ;
				case "Guard2_2(Clone)":
					mat = child.FindChild("" + j).FindChild("archer01_bip").FindChild("archer01");
					if(mat.active)mat.renderer.material = Resources.Load("Materials/archer03_txd_dm") as Material;
				continue ;
				case "Guard3(Clone)":
					mat = child.FindChild("" + j).FindChild("zhrec_w01_bone01").FindChild("zhrec_w01");
					if(mat.active)mat.renderer.material = Resources.Load("Materials/zhrec_w01_dm") as Material;
				continue ;
				case "Guard3_1(Clone)":
					mat = child.FindChild("" + j).FindChild("zhrec_w02_bone01").FindChild("zhrec_w02");
					if(mat.active)mat.renderer.material = Resources.Load("Materials/zhrec_w02_dm") as Material;
				continue ;
				case "Guard3_2(Clone)":
					mat = child.FindChild("" + j).FindChild("zhrec_w03_bone01").FindChild("zhrec_w03_bone01");
					if(mat.active)mat.renderer.material = Resources.Load("Materials/zhrec_w03_dm") as Material;
				continue ;
				case "Guard4(Clone)":
					mat = child.FindChild("" + j).FindChild("persey01");
					if(mat.active)mat.renderer.material = Resources.Load("Materials/persey01_dm") as Material;
				continue ;
				case "Guard4_1(Clone)":
					mat = child.FindChild("" + j).FindChild("persey02");
					if(mat.active)mat.renderer.material = Resources.Load("Materials/persey02_dm") as Material;
				continue ;
				case "Guard4_2(Clone)":
					mat = child.FindChild("" + j).FindChild("persey03");
					if(mat.active)mat.renderer.material = Resources.Load("Materials/persey03_dm") as Material;
				continue ;
				case "Guard5(Clone)":
					mat = child.FindChild("" + j).FindChild("koloss01_bone01").FindChild("koloss_power01");
					if(mat.active)mat.renderer.material = Resources.Load("Materials/kolos_power01_dm") as Material;
				continue ;
				case "Guard5_1(Clone)":
					mat = child.FindChild("" + j).FindChild("koloss03_bone01").FindChild("koloss_power03");
					if(mat.active)mat.renderer.material = Resources.Load("Materials/kolos_power01_dm") as Material;
				continue ;
				case "Guard5_2(Clone)":
					mat = child.FindChild("" + j).FindChild("koloss02_bone01").FindChild("koloss_power02");
					if(mat.active)mat.renderer.material = Resources.Load("Materials/kolos_power02_dm") as Material;
				continue ;
				}
				
			} 
		} 
    }
#endregion
	/// <summary>
	/// Spawns the tower, hides the flag, charges money and closes the menu.
	/// </summary>
	private void buildTurret(int type)
	{
		// Checks the price at the template's current towerLevel, but the price subtracted below is
		// the level 0 price.
		if(ServiceData.money >= towers[type].GetComponent<TurretAI2>().BatP[towers[type].GetComponent<TurretAI2>().towerLevel].price)
		{
			OptionsMenu.am.Play(OptionsMenu.am.tower_placement);
			// The tower spawns one unit along x from the anchor, at y 0.
			pos.x++;
			pos.y = 0f;
			clone1 = Instantiate(towers[type], pos, Quaternion.identity) as Transform;
			// Level indices 17-21 scale the tower to 0.7 and indices 22-27 scale it to 0.8.
			if(Application.loadedLevel > 16 && Application.loadedLevel < 22)clone1.localScale = new Vector3(clone1.localScale.x * 0.7f, clone1.localScale.y * 0.7f, clone1.localScale.z * 0.7f);
			if(Application.loadedLevel > 21 && Application.loadedLevel < 28)clone1.localScale = new Vector3(clone1.localScale.x * 0.8f, clone1.localScale.y * 0.8f, clone1.localScale.z * 0.8f);
			offsetTower.x = towerPlace.transform.position.x;
			// Moving the flag 2000 units down keeps it out of later flag raycasts; the tower keeps
			// a reference to it in flagPoint.
			offsetTower.y = towerPlace.transform.position.y - 2000f;
			offsetTower.z = towerPlace.transform.position.z;
			towerPlace.transform.position = offsetTower;
			// Slot 2 always uses one facing. Other towers face by their x relative to the spawn
			// point with a margin of 8: with the spawn point at x 0, a tower at x 10 gets -90 and
			// one at -10 gets 90.
			if(type == 2)
			{
				clone1.transform.eulerAngles    = new Vector3(263, 90, -90);
			}
			else if(clone1.position.x > sp.transform.position.x + 8)
			{	
				clone1.transform.eulerAngles    = new Vector3(263, 90, -90);
			}
			else if(clone1.position.x < sp.transform.position.x - 8)
			{
				clone1.transform.eulerAngles    = new Vector3(263, 90, 90);
			}
			else
			{
				clone1.transform.eulerAngles    = new Vector3(263, 90, 0);
			}
			// Parenting here is what lets the power coroutines find the tower among this object's
			// children.
			clone1.parent = transform;
			BuildingSelection2 BS = clone1.GetComponent<BuildingSelection2>();
			if(BS)BS.flagPoint = towerPlace;
			ServiceData.money -= clone1.GetComponent<TurretAI2>().BatP[0].price;
			if(ServiceData.tutorStep == 7 || ServiceData.tutorStep == 10)
			{
				if(ServiceData.tutorStep == 7)GameObject.Find("arrow").SetActive(false);
				ServiceData.SaveTutor(ServiceData.tutorStep+1);
			}
			StartCoroutine(removeClick());
		}
	}

	/// <summary>
	/// Static so any script can start it. After 0.05 s it clears the menu flags and both rectangle
	/// lists together, because OnGUI rebuilds the rectangles only when the list is short.
	/// </summary>
	public static IEnumerator removeClick()
	{
		yield return new WaitForSeconds(0.05f);
		click = false;
		towerRects.Clear();
		priceRects.Clear();
		movebuilding = false;
		canplacebuilding1 = false;
	}

	public IEnumerator MoveBuilding()
	{
		// The ray uses the mouse position 0.05 s after the release, not the position at release.
		yield return new WaitForSeconds(0.05f);
		Ray ray1 = Camera.main.ScreenPointToRay (Input.mousePosition);    
		// Bitmask that limits the ray to the layers whose bits are set; distance is capped at 300.
		int layerMask = 512;
		Physics.Raycast (ray1, out hit, 300f, layerMask);
		if(hit.transform != null)
		{
			// Only an object named "Flag" opens the menu; the anchor is its position plus offset,
			// with y flipped into GUI space.
			if(hit.transform.name == "Flag")
			{
				towerPlace = hit.transform.gameObject;
				pos = hit.transform.position + offset;
				screenPosition = Camera.main.WorldToScreenPoint(pos);
				screenPosition.y = Screen.height - screenPosition.y;
				click = true;
				SelectionData2.selected = null;
			}
		}
	}

    [System.Serializable]
    public class ResourcesCost2
    {
        /// <summary>
        /// Defaults to type 0 and a cost of 100.
        /// </summary>
        public int resourcestype;
        public int cost;

        public ResourcesCost2()
        {
            resourcestype = 0;
            cost = 100;
        }
    }

    public class IntVector3
    {
        public int x;
        public int y;
        public int z;

        public IntVector3()
        {
        }

        public void Set()
        {
        }

        /// <summary>
        /// Rounds each component to the nearest int; Mathf.RoundToInt sends halves to the even
        /// neighbour, so 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        public void Set(Vector3 p)
        {
            x = Mathf.RoundToInt(p.x);
            y = Mathf.RoundToInt(p.y);
            z = Mathf.RoundToInt(p.z);
        }
    }

    [System.Serializable]
    public class Resource2
    {
        public string name;
        public int amount;

        public Resource2()
        {
            // Defaults to "$" with an amount of 10000.
            name = "$";
            amount = 10000;
        }
    }
	/// <summary>
	/// Cooldown fill sprite; Update skips its spell logic while this is null.
	/// </summary>
	public static UISprite spriteSpell;
	/// <summary>
	/// Power icon, whose collider is switched off during a cooldown and whose object stays hidden
	/// until tutorial step 13.
	/// </summary>
	public static UISprite spriteIcon;
	static Dictionary<string, int> ck;
	static Dictionary<string, int> cl;
}
