/*
 * Runs scripted boss abilities and special monster spawns for particular scene indices. When a
 * scene loads, scenes 11, 16 and 31 each start a coroutine chain. In each chain the coroutine
 * waits, looks up the boss by its clone name, then either starts itself again to keep polling or
 * runs the ability, which restarts the chain when it ends. The public static helpers react to a
 * monster or tower set passed in or found by name. They share the static random source, hydraCount
 * and Level10.stunsCount, and the last two are reset on every scene load. Prefabs and materials
 * come from Resources via static initializers of the nested classes.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;

public class LevelsCustomScript : MonoBehaviour
{
	/// <summary>
	/// One shared random source, used for tower picks in Level13Script and Level30Script and for
	/// position and speed jitter in Level25Script.
	/// </summary>
	static System.Random r = new System.Random(); 

	/// <summary>
	/// Replacement prefabs that Level9Script spawns, chosen by the name of the monster passed in.
	/// </summary>
	[Serializable]
	private static class Level9
	{
		public static GameObject skelet1 = Resources.Load("Monsters/skeleton1") as GameObject;
		public static GameObject skelet2 = Resources.Load("Monsters/skeleton2") as GameObject;
		public static GameObject skelet3 = Resources.Load("Monsters/skeleton3") as GameObject;
		public static GameObject skelet4 = Resources.Load("Monsters/ghost")as GameObject;
	}

	/// <summary>
	/// Hydra prefab that Level25Script spawns as scaled-down copies.
	/// </summary>
	[Serializable]
	private static class Level25
	{
		public static GameObject boss = Resources.Load("Monsters/hydra")as GameObject;
	}

	/// <summary>
	/// First titan's materials: BossFirstStump applies stump, BossFirstStun applies stun, and walk
	/// is restored afterwards. Also holds the skeleton and ghost prefabs spawned while it is
	/// stunned.
	/// </summary>
	[Serializable]
	private static class Level10
	{
		public static Material walk = Resources.Load("Materials/Titan")as Material;
		public static Material stun = Resources.Load("Materials/TitanStan")as Material;
		public static Material stump = Resources.Load("Materials/TitanWalk")as Material;
		public static GameObject skelet1 = Resources.Load("Monsters/skeleton1") as GameObject;
		public static GameObject skelet2 = Resources.Load("Monsters/skeleton2") as GameObject;
		public static GameObject skelet3 = Resources.Load("Monsters/skeleton3") as GameObject;
		public static GameObject skelet4 = Resources.Load("Monsters/ghost")as GameObject;

		/// <summary>
		/// Reset in OnLevelWasLoaded, so each play starts from full wave sizes.
		/// </summary>
		public static int stunsCount = 0;
	}

	/// <summary>
	/// Counts hydra objects handled by Level25Script in the current scene; splitting stops once it
	/// reaches 10.
	/// </summary>
	static int hydraCount = 0;
	/// <summary>
	/// Harpy prefab plus the tower list and chosen index, both rebuilt on every Level13Script call.
	/// </summary>
	[Serializable]
	public static class Level13
	{
		public static GameObject harpy = Resources.Load("Monsters/HarpyForScript") as GameObject;
		public static int index;
		public static List<Transform> towers = new List<Transform>();
	}

	/// <summary>
	/// Second titan's stun and walk materials and the centaur prefabs for spawn points sp1, sp2 and
	/// sp3.
	/// </summary>
	[Serializable]
	public static class Level15
	{
		public static Material walk = Resources.Load("Materials/TitanSecond")as Material;
		public static Material stun = Resources.Load("Materials/TitanStanSecond")as Material;
		public static GameObject kentavr1 = Resources.Load("Monsters/kentavr1") as GameObject;
		public static GameObject kentavr2 = Resources.Load("Monsters/kentavr2") as GameObject;
		public static GameObject kentavr3 = Resources.Load("Monsters/kentavr3") as GameObject;
	}

	/// <summary>
	/// Stone material and tower candidates for Level30Script; petrified towers are renamed "Stone"
	/// so later casts skip them.
	/// </summary>
	[Serializable]
	public static class Level30
	{
		public static int index;
		public static Material stone = Resources.Load("Materials/basilisk_stone")as Material;
		public static List<Transform> towers = new List<Transform>();
	}

	/// <summary>
	/// Checks Application.loadedLevel rather than the parameter and starts at most one boss chain.
	/// The counter resets below run for every scene.
	/// </summary>
	void OnLevelWasLoaded(int level)
	{
		if(Application.loadedLevel == 11)
			StartCoroutine(BossFirstStump());

		if(Application.loadedLevel == 16)
			StartCoroutine(BossSecondRoar());

		if(Application.loadedLevel == 31)
			StartCoroutine(BossStoneCast());

		hydraCount = 0;
		Level10.stunsCount = 0;
	}

	/// <summary>
	/// Polls every 35 s until the titan exists. Level30Script then restarts this coroutine, so only
	/// one chain is active at a time.
	/// </summary>
	public IEnumerator BossStoneCast()
	{
		yield return new WaitForSeconds(35f);
		GameObject go = GameObject.Find("titan(Clone)");
		if(go)
			StartCoroutine(Level30Script(go));
		else
			StartCoroutine(BossStoneCast());
	}

	/// <summary>
	/// Polls every 20 s for the second titan, then stops it, shows the stun material and hands over
	/// to BossSecondStun.
	/// </summary>
	public IEnumerator BossSecondRoar()
	{
		yield return new WaitForSeconds(20f);
		GameObject go = GameObject.Find("titansecond(Clone)");
		if(go)
		{
			go.renderer.material = Level15.stun;
			go.GetComponent<WaypointFollower2>().speed = 0;
			StartCoroutine(BossSecondStun());
		}
		else
			StartCoroutine(BossSecondRoar());
	}

	public IEnumerator BossSecondStun()
	{
		yield return new WaitForSeconds(2f);
		// The titan may have died during the 2-second stun; then the cycle ends.
		GameObject go = GameObject.Find("titansecond(Clone)");
		if(!go) yield break;
		go.renderer.material = Level15.walk;
		go.GetComponent<WaypointFollower2>().speed = 5;
		// Up to three waves of 20 centaurs follow, spawned 0.3 s apart, so each wave takes 6 s.
		// Each centaur starts at waypoint 0 of the path that matches its spawn point, so sp1 uses
		// path 1.
		GameObject temp = null;

		for (int i = 0; i < 20; i++)
		{
			GameObject sp = GameObject.Find("sp1");
			temp = Instantiate(Level15.kentavr1, sp.transform.position, go.transform.rotation) as GameObject;
			temp.GetComponent<WaypointFollower2>().wayInd = 1;
			temp.GetComponent<WaypointFollower2>().curwaypoint = 0;
			SpawnPoint2.onSceneUnits.Add(temp);
			yield return new WaitForSeconds(0.3f);
		}
		yield return new WaitForSeconds(1f);
		// Later waves depend on how far the titan has walked: wave 2 needs waypoint 3 or beyond,
		// and wave 3 needs waypoint 8 or beyond.
		if(go.GetComponent<WaypointFollower2>().curwaypoint >= 3)
		{
			for (int i = 0; i < 20; i++)
			{
				GameObject sp = GameObject.Find("sp2");
				temp = Instantiate(Level15.kentavr2, sp.transform.position, go.transform.rotation) as GameObject;
				temp.GetComponent<WaypointFollower2>().wayInd = 2;
				temp.GetComponent<WaypointFollower2>().curwaypoint = 0;
				SpawnPoint2.onSceneUnits.Add(temp);
				yield return new WaitForSeconds(0.3f);
			}
		}

		yield return new WaitForSeconds(1f);
		if (go.GetComponent<WaypointFollower2>().curwaypoint >= 8)
		{
			for (int i = 0; i < 20; i++)
			{
				GameObject sp = GameObject.Find("sp3");
				temp = Instantiate(Level15.kentavr3, sp.transform.position, go.transform.rotation) as GameObject;
				temp.GetComponent<WaypointFollower2>().wayInd = 3;
				temp.GetComponent<WaypointFollower2>().curwaypoint = 0;
				SpawnPoint2.onSceneUnits.Add(temp);
				yield return new WaitForSeconds(0.3f);
			}
		}
		yield return new WaitForSeconds(1f);

		// Starts the next roar, which fires after another 20 s.
		StartCoroutine(BossSecondRoar());
	}

	/// <summary>
	/// Every 20 s, stops the first titan and shows the stomp material, then BossFirstStun follows
	/// one second later.
	/// </summary>
	public IEnumerator BossFirstStump()
	{
		yield return new WaitForSeconds(20f);
		GameObject go = GameObject.Find("titanfirst(Clone)");
		if(go)
		{
			go.GetComponent<WaypointFollower2>().speed = 0;
			go.renderer.material = Level10.stump;
			StartCoroutine(BossFirstStun());
		}
		else
			StartCoroutine(BossFirstStump());
	}

	public IEnumerator BossFirstStun()
	{
		yield return new WaitForSeconds(1f);
		GameObject go = GameObject.Find("titanfirst(Clone)");
		if(!go) yield break;
		go.renderer.material = Level10.stun;
		// Each stun raises stunsCount, and wave sizes use integer division by it. Stun 1 spawns 20
		// skeleton1. Stun 3 spawns 6 skeleton1 and 6 skeleton2. Stun 5 spawns 4 of each of the
		// three skeletons plus 10/5 = 2 ghosts. From stun 21 on, 20 / stunsCount is 0, so nothing
		// spawns.
		Level10.stunsCount++;
		GameObject temp = null;

		for (int i = 0; i < 20 / Level10.stunsCount; i++)
		{

			temp = Instantiate(Level10.skelet1, go.transform.position, go.transform.rotation) as GameObject;
			// Spawned units copy the titan's path and current waypoint, so they walk on from where
			// it stands.
			temp.GetComponent<WaypointFollower2>().wayInd = go.GetComponent<WaypointFollower2>().wayInd;
			temp.GetComponent<WaypointFollower2>().curwaypoint = go.GetComponent<WaypointFollower2>().curwaypoint;
			SpawnPoint2.onSceneUnits.Add(temp);
			yield return new WaitForSeconds(0.3f);
		}
		yield return new WaitForSeconds(1f);
		if(Level10.stunsCount > 2)
		{
			for (int i = 0; i < 20 / Level10.stunsCount; i++)
			{
				
				temp = Instantiate(Level10.skelet2, go.transform.position, go.transform.rotation) as GameObject;
				temp.GetComponent<WaypointFollower2>().wayInd = go.GetComponent<WaypointFollower2>().wayInd;
				temp.GetComponent<WaypointFollower2>().curwaypoint = go.GetComponent<WaypointFollower2>().curwaypoint;
				SpawnPoint2.onSceneUnits.Add(temp);
				yield return new WaitForSeconds(0.3f);
			}
		}
		yield return new WaitForSeconds(1f);
		if(Level10.stunsCount > 3)
		{
			for (int i = 0; i < 20 / Level10.stunsCount; i++)
			{
				
				temp = Instantiate(Level10.skelet3, go.transform.position, go.transform.rotation) as GameObject;
				temp.GetComponent<WaypointFollower2>().wayInd = go.GetComponent<WaypointFollower2>().wayInd;
				temp.GetComponent<WaypointFollower2>().curwaypoint = go.GetComponent<WaypointFollower2>().curwaypoint;
				SpawnPoint2.onSceneUnits.Add(temp);
				yield return new WaitForSeconds(0.3f);
			}
		}
		yield return new WaitForSeconds(1f);
		if(Level10.stunsCount > 4)
		{
			for (int i = 0; i < 10 / Level10.stunsCount; i++)
			{
				
				temp = Instantiate(Level10.skelet4, go.transform.position, go.transform.rotation) as GameObject;
				temp.GetComponent<WaypointFollower2>().wayInd = go.GetComponent<WaypointFollower2>().wayInd;
				temp.GetComponent<WaypointFollower2>().curwaypoint = go.GetComponent<WaypointFollower2>().curwaypoint;
				SpawnPoint2.onSceneUnits.Add(temp);
				// Ghosts spawn 2 s apart, slower than the 0.3 s spacing of skeletons.
				yield return new WaitForSeconds(2f);
			}
		}

		yield return new WaitForSeconds(2f);
		go.renderer.material = Level10.walk;
		// The titan resumes at speed 2, and the chain restarts with the next 20 s wait.
		go.GetComponent<WaypointFollower2>().speed = 2;
		StartCoroutine(BossFirstStump());
	}

	/// <summary>
	/// Treats every child of "Building Manager" except "Flag" as a tower and picks one uniformly at
	/// random. The harpy spawns 100 units above it, rotated 60 degrees about the Z axis. With no
	/// towers, nothing is spawned.
	/// </summary>
	public static void Level13Script()
	{
		GameObject buildingManager = GameObject.Find("Building Manager");
		Level13.towers.Clear();
		for (int i = 0; i < buildingManager.transform.GetChildCount(); i++)
		{
			Transform child = buildingManager.transform.GetChild(i);
			if(child.name == "Flag")
				continue;
			Level13.towers.Add(child);                                                
		}
		if(Level13.towers.Count > 0)
		{
			Level13.index = r.Next(0, Level13.towers.Count);
			
			Instantiate(Level13.harpy, Level13.towers[Level13.index].position + new Vector3(0,100,0), Quaternion.AngleAxis(60, Vector3.forward));
		}
	}

	/// <summary>
	/// Holds the boss still while one random tower, excluding "Flag" and already "Stone" children,
	/// is petrified. The boss then resumes at speed 2 and the next cast comes 35 s later. With no
	/// eligible tower, the boss only pauses for that frame.
	/// </summary>
	public IEnumerator Level30Script(GameObject boss)
	{
		GameObject buildingManager = GameObject.Find("Building Manager");
		boss.GetComponent<WaypointFollower2>().speed = 0;

		Level30.towers.Clear();
		for (int i = 0; i < buildingManager.transform.GetChildCount(); i++)
		{
			Transform child = buildingManager.transform.GetChild(i);
			if(child.name == "Flag" || child.name == "Stone")
				continue;
			Level30.towers.Add(child);                                                
		}
		if(Level30.towers.Count > 0)
		{
			Level30.index = r.Next(0, Level30.towers.Count);

			Transform child = Level30.towers[Level30.index];
			Transform go = null;
			// The tower's BuildingSelection2 and TurretAI2 components are destroyed before its
			// guards are recoloured.
			Destroy(child.GetComponent<BuildingSelection2>());
			Destroy(child.GetComponent<TurretAI2>());

			// Guard children are looked up by the names "1" up to childCount - 1. For example, a
			// tower with 4 children is checked for "1", "2" and "3".
			for(int i = 1; i < child.childCount; i++)
			{
				go = null;
				// The tower's clone name selects the path from the numbered child down to the
				// guard's mesh object. Names not listed leave go null, so that child is skipped.
				switch(child.name)
				{
				case "Guard1(Clone)":
					go = child.FindChild(i.ToString()).FindChild("pikeman01_bone01").FindChild("pikeman01");
					break;
				case "Guard1_1(Clone)":
					go = child.FindChild(i.ToString()).FindChild("pikeman02_bone01").FindChild("pikeman02");
					break;
				case "Guard1_2(Clone)":
					go = child.FindChild(i.ToString()).FindChild("pikeman03_bone01").FindChild("pikeman03");
					break;
				case "Guard2(Clone)":
					go = child.FindChild(i.ToString()).FindChild("archer01_bip").FindChild("archer01");
					break;
				case "Guard2_1(Clone)":
					Debug.Log(i);
					go = child.FindChild(i.ToString()).FindChild("archer01_bip").FindChild("archer01");
					break;
				case "Guard2_2(Clone)":
					go = child.FindChild(i.ToString()).FindChild("archer01_bip").FindChild("archer01");
					break;
				case "Guard3(Clone)":
					go = child.FindChild(i.ToString()).FindChild("zhrec_w01_bone01").FindChild("zhrec_w01");
					break;
				case "Guard3_1(Clone)":
					go = child.FindChild(i.ToString()).FindChild("zhrec_w02_bone01").FindChild("zhrec_w02");
					break;
				case "Guard3_2(Clone)":
					go = child.FindChild(i.ToString()).FindChild("zhrec_w03_bone01").FindChild("zhrec_w03_bone01");
					break;
				case "Guard4(Clone)":
					go = child.FindChild(i.ToString()).FindChild("persey01");
					break;
				case "Guard4_1(Clone)":
					go = child.FindChild(i.ToString()).FindChild("persey02");
					break;
				case "Guard4_2(Clone)":
					go = child.FindChild(i.ToString()).FindChild("persey03");
					break;
				case "Guard5(Clone)":
					go = child.FindChild(i.ToString()).FindChild("koloss01_bone01").FindChild("koloss_power01");
					break;
				case "Guard5_1(Clone)":
					go = child.FindChild(i.ToString()).FindChild("koloss03_bone01").FindChild("koloss_power03");
					break;
				case "Guard5_2(Clone)":
					go = child.FindChild(i.ToString()).FindChild("koloss02_bone01").FindChild("koloss_power02");
					break;
				}
				// Only guards that are found and active turn to stone, each followed by a 0.5 s
				// pause, which staggers the effect.
				if(go && go.active)
				{
					go.renderer.material = Level30.stone;
					yield return new WaitForSeconds(0.5f);
				}
			}
			// Renaming marks the tower so later casts exclude it.
			child.name = "Stone";

		}

		boss.GetComponent<WaypointFollower2>().speed = 2;
		StartCoroutine(BossStoneCast());
	}

	/// <summary>
	/// For the four listed monster names, spawns the matching replacement at the monster's position
	/// and rotation. The replacement copies the monster's path, waypoint, row and direction state
	/// and has level9 set. It is then added to SpawnPoint2.sourceOnSceneUnits, and the wave counter
	/// of VictoryTerms on "Camera" is raised by one. Any other name does nothing.
	/// </summary>
	public static void Level9Script(GameObject go)
	{
		GameObject temp = null;
		switch(go.name)
		{
		case "Mino1(Clone)":
			temp = Instantiate(Level9.skelet1, go.transform.position, go.transform.rotation) as GameObject;
			break;
		case "Mino2(Clone)":
			temp = Instantiate(Level9.skelet2, go.transform.position, go.transform.rotation) as GameObject;
			break;
		case "Mino3(Clone)":
			temp = Instantiate(Level9.skelet3, go.transform.position, go.transform.rotation) as GameObject;
			break;
		case "sat1(Clone)":
			temp = Instantiate(Level9.skelet4, go.transform.position, go.transform.rotation) as GameObject;
			break;
		}
		if (temp != null)
		{
			VictoryTerms vt = (VictoryTerms)GameObject.Find("Camera").GetComponent(typeof(VictoryTerms));
			temp.GetComponent<WaypointFollower2>().wayInd = go.GetComponent<WaypointFollower2>().wayInd;
			temp.GetComponent<WaypointFollower2>().curwaypoint = go.GetComponent<WaypointFollower2>().curwaypoint;
			temp.GetComponent<WaypointFollower2>().inRows = go.GetComponent<WaypointFollower2>().inRows;
			temp.GetComponent<WaypointFollower2>().monsterDir = go.GetComponent<WaypointFollower2>().monsterDir;
			temp.GetComponent<WaypointFollower2>().level9 = true;

			SpawnPoint2.sourceOnSceneUnits.Add(temp);
			vt.wave++;
		}
	}

	/// <summary>
	/// Each hydra passed in while hydraCount is below 10 yields two copies, so at most 20 are
	/// spawned per scene. hydraCount is still raised for hydras passed after that.
	/// </summary>
	public static void Level25Script(GameObject go)
	{
		GameObject temp = null;
		if(go.name == "hydra(Clone)")
		{
			if(hydraCount < 10)
			{
				for(int i = 0; i < 2; i++)
				{
					// Next(-1, 2) returns -1, 0 or 1 because the upper bound is exclusive.
					temp = Instantiate(Level25.boss, new Vector3(go.transform.position.x + r.Next(-1, 2), go.transform.position.y, go.transform.position.z + r.Next(-1, 2)), go.transform.rotation) as GameObject;
					// Scale is 0.7 times the prefab's scale, not the parent's, so every generation
					// is the same size.
					temp.transform.localScale = new Vector3(temp.transform.localScale.x * 0.7f, temp.transform.localScale.y * 0.7f, temp.transform.localScale.z * 0.7f);
					if (temp != null)
					{
						VictoryTerms vt = (VictoryTerms)GameObject.Find("Camera").GetComponent(typeof(VictoryTerms));
						temp.GetComponent<WaypointFollower2>().wayInd = go.GetComponent<WaypointFollower2>().wayInd;
						temp.GetComponent<WaypointFollower2>().curwaypoint = go.GetComponent<WaypointFollower2>().curwaypoint;
						temp.GetComponent<WaypointFollower2>().inRows = go.GetComponent<WaypointFollower2>().inRows;
						temp.GetComponent<WaypointFollower2>().monsterDir = go.GetComponent<WaypointFollower2>().monsterDir;
						temp.GetComponent<WaypointFollower2>().level9 = true;
						// NextDouble() - NextDouble() lies strictly between -1 and 1. A parent at
						// speed 2 gives a copy between 1 and 3, and any result of 0 or below is
						// set to 1.
						temp.GetComponent<WaypointFollower2>().speed = go.GetComponent<WaypointFollower2>().speed + (float)(r.NextDouble() - r.NextDouble());
						if(temp.GetComponent<WaypointFollower2>().speed <= 0)
							temp.GetComponent<WaypointFollower2>().speed = 1;

						SpawnPoint2.sourceOnSceneUnits.Add(temp);
						vt.wave++;
					}
				}
			}
			hydraCount++;
		}
	}
}
