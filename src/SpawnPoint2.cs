/*
 * Spawns enemy waves from inspector-set rounds, each a list of groups with count, prefab name,
 * path index and start delay. Start scales counts by difficulty, adds the total to
 * VictoryTerms.wave and instantiates every monster up front, inactive, at the first spawn point.
 * Update activates them one at a time per group, spacing spawns by each monster's delay, and
 * removes spent groups and rounds from the parallel lists rounds, monsters and nextspawn. Flyers
 * go into the air and stay out of onSceneUnits; ground monsters join onSceneUnits and advance
 * currentWave.
 */
using UnityEngine;
using System;
using System.Collections.Generic;



public class SpawnPoint2 : MonoBehaviour {
	public List<roundGen> rounds;
	public Transform[] spawnpoints;
	/// <summary>
	/// Per round and group, the level-relative time after which that group's next monster may
	/// appear.
	/// </summary>
	private List<List<float>> nextspawn;
	public static int currentWave = 0;
	/// <summary>
	/// Count of rounds already removed, used to recover each round's original number.
	/// </summary>
	private int deletedWave;
	public float levelStartTime {
		get{return sourceLevelStartTime;}
		set{sourceLevelStartTime = value;}
	}
	public static List<GameObject> onSceneUnits {
		get { return sourceOnSceneUnits; }
		set { sourceOnSceneUnits = value; }
	}
	private float prevTime;
	private float tutorCoordX;
	private float tutorCoordY;
	private float sourceLevelStartTime;
	public static List<GameObject> sourceOnSceneUnits;
	public GameObject gridPlane1;
	public int WPCollection;
	private VictoryTerms vt;
	private List<List<List<GameObject>>> monsters;

	// Use this for initialization
	void Start () {
		currentWave = 0;
		deletedWave = 0;
		vt = GameObject.Find("Camera").GetComponent<VictoryTerms>();
		int sum = 0;
			nextspawn = new List<List<float>>();
			for(int i=0; i<rounds.Count; i++) {
				nextspawn.Add(new List<float>());
				for(int j=0; j<rounds[i].props.Count; j++) {
					nextspawn[i].Add(0.0f);
					// Counts scale by (difficulty - 2) tenths, truncate and never drop below 1: 10
					// becomes 12 at difficulty 4 and 8 at difficulty 0; 3 at difficulty 4 gives
					// 3.6, kept as 3.
					rounds[i].props[j].monsterCount = Mathf.Clamp((int)(rounds[i].props[j].monsterCount*(1+(ServiceData.difficulty-2)/10f)),1,int.MaxValue);
					sum+= rounds[i].props[j].monsterCount;
				}
			}
		monsters = new List<List<List<GameObject>>>();
		for(int w=0; w<rounds.Count; w++) {
				monsters.Add(new List<List<GameObject>>());
				for(int p=0; p<rounds[w].props.Count; p++) {
					monsters[w].Add(new List<GameObject>());
					for(int m=0; m < rounds[w].props[p].monsterCount; m++) {
						// Prefabs load from Resources under Monsters/ by group name and are
						// rotated 60 degrees about Z.
						monsters[w][p].Add(Instantiate(Resources.Load("Monsters/"+rounds[w].props[p].monstersName) as GameObject, new Vector3(spawnpoints[0].position.x,spawnpoints[0].position.y,spawnpoints[0].position.z), Quaternion.AngleAxis(60, Vector3.forward)) as GameObject);
						monsters[w][p][m].SetActive(false);
					}
				}
		}
		vt.wave+=sum;
		sourceOnSceneUnits = new List<GameObject>();
		levelStartTime = Time.timeSinceLevelLoad;
	}
	
	// Update is called once per frame
	void Update () {
			// During tutorial steps 7, 9 and 10 nothing spawns and prevTime is kept current.
			if(ServiceData.tutorStep==7 || ServiceData.tutorStep==9 || ServiceData.tutorStep==10) {
					prevTime = Time.timeSinceLevelLoad;
					return;
			}
				
				for(int r=0; r<rounds.Count; r++) {
				// r < rounds.Count is tested again because a finished round is removed inside this
				// loop.
				for(int p=0; r<rounds.Count && p<rounds[r].props.Count; p++) {
					if(rounds[r].props[p].waveTime <= 0) {
						// nextspawn shrinks with rounds, so it keeps the same indexing.
						if(Time.timeSinceLevelLoad - levelStartTime > nextspawn[r][p]) {
							
							if(rounds[r].props[p].monstersName == "Harpy" || rounds[r].props[p].monstersName == "Grifon") {
								vt.wave--;
								// Monsters are taken from the end of the group's list, index
								// monsterCount - 1, which matches the count decremented after each
								// spawn.
								nextspawn[r][p] = Time.timeSinceLevelLoad-levelStartTime+monsters[r][p][rounds[r].props[p].monsterCount-1].GetComponent<WaypointFly>().delay;
								monsters[r][p][rounds[r].props[p].monsterCount-1].SetActive(true);
								// On level 6 before any swipe, the first flyer pauses the game
								// with a tutorial popup; Swipe restores time and hides the popup
								// once a swipe hits a monster.
								if(MapGUI.level==6 && !Swipe.tutorSwipe) {
									if(UIController.popUp) {
										UIController.popUp.gameObject.SetActive(false);
									}
									UIController.popUp = UIController.GetPanel(PanelType.Type.Tutorial);
									UIController.popUp.gameObject.SetActive(true);
									GameObject tutor = GameObject.Find("Tutorial");
									tutor.GetComponent<UILocalize>().key="tutor16";
									// Toggling the object off and on makes the localized text
									// reload with its new key.
									tutor.SetActive(false);
									tutor.SetActive(true);
									GameObject.Find("Hand").GetComponent<UISprite>().enabled = true;
									Time.timeScale=0;
									monsters[r][p][rounds[r].props[p].monsterCount-1].transform.position = new Vector3(20, spawnpoints[0].position.y+30, Camera.main.transform.position.z);
								} else {
									// Integer Random.Range excludes the upper bound, so x falls in
									// 10 to 39.
									monsters[r][p][rounds[r].props[p].monsterCount-1].transform.position = new Vector3(UnityEngine.Random.Range(10,40),spawnpoints[0].position.y+30,spawnpoints[0].position.z);
								}
							} else {
									// r + 1 + deletedWave is the round's original 1-based number,
									// so after two rounds are removed r = 0 is round 3;
									// currentWave rises by one when a ground monster spawns from a
									// round numbered above it.
									if(r+1+deletedWave>currentWave) {
										if(Application.loadedLevel == 14) {
											// On build index 14 a level script runs at waves 6, 8,
											// 10 or 11, checked before the increment.
											if(currentWave == 6 || currentWave == 8 || currentWave == 10 || currentWave == 11) {
												LevelsCustomScript.Level13Script();	
											}
										}
										currentWave++;
									}
									sourceOnSceneUnits.Add(monsters[r][p][rounds[r].props[p].monsterCount-1]);
									monsters[r][p][rounds[r].props[p].monsterCount-1].SetActive(true);
								sourceOnSceneUnits[sourceOnSceneUnits.Count-1].GetComponent<WaypointFollower2>().wayInd=rounds[r].props[p].wayId;
								if(rounds[r].props[p].monstersName == "dragon") {
									sourceOnSceneUnits[sourceOnSceneUnits.Count-1].transform.position = new Vector3(sourceOnSceneUnits[sourceOnSceneUnits.Count-1].transform.position.x,15,sourceOnSceneUnits[sourceOnSceneUnits.Count-1].transform.position.z);
								}
								// On build indexes 17 to 21 monsters shrink to 70% of their prefab
								// scale.
								if(Application.loadedLevel>16 && Application.loadedLevel<22) {
									sourceOnSceneUnits[sourceOnSceneUnits.Count-1].transform.localScale = new Vector3(sourceOnSceneUnits[sourceOnSceneUnits.Count-1].transform.localScale.x*0.7f, sourceOnSceneUnits[sourceOnSceneUnits.Count-1].transform.localScale.y*0.7f, sourceOnSceneUnits[sourceOnSceneUnits.Count-1].transform.localScale.z*0.7f);
									}
									nextspawn[r][p] = Time.timeSinceLevelLoad-levelStartTime+sourceOnSceneUnits[sourceOnSceneUnits.Count-1].GetComponent<WaypointFollower2>().delay;
							}
							
							// A spent group is removed from all three lists at the same index so
							// they stay aligned; an emptied round is removed likewise and counted
							// in deletedWave.
							rounds[r].props[p].monsterCount--;
							rounds[r].props[p].waveTime = 0;
							if(rounds[r].props[p].monsterCount == 0) {
								rounds[r].props.RemoveAt(p);
								monsters[r].RemoveAt(p);
								nextspawn[r].RemoveAt(p);
								if(rounds[r].props.Count == 0) {
									deletedWave++;
									rounds.RemoveAt(r);
									monsters.RemoveAt(r);
									nextspawn.RemoveAt(r);
								}
							if(rounds.Count==0) {
								return;
							}
							} 
						}
					} else if(rounds[r].props[p].waveTime > 0) {
						// A group with waveTime above zero counts its start delay down instead of
						// spawning.
						rounds[r].props[p].waveTime -= Time.timeSinceLevelLoad-levelStartTime-prevTime;
						prevTime = Time.timeSinceLevelLoad;

					}
				}
			} 		
	}

	/// <summary>
	/// One round: an ordered list of spawn groups, editable in the inspector.
	/// </summary>
	[Serializable]
	public class roundGen {
		public List<waveProps> props;
	}

	/// <summary>
	/// One spawn group; it spawns only once waveTime reaches zero, and wayId is copied to
	/// WaypointFollower2.wayInd for ground monsters.
	/// </summary>
	[Serializable]
	public class waveProps {
		public int wayId;
		public int monsterCount;
		public string monstersName;
		public float waveTime;
	}
}
