// Part of the console host that plays the engine's part: the 31 level scenes (2..32), one builder and a table.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Levels
{
	// One row per map level (scene = map level + 1): "term value [hades] | waves". Terms: 1 kill value
	// monsters, 2 survive value seconds, 3 hold value gold, 4 every wave, 5 kill the boss. Waves split by
	// ';', entries by ',': "name*count" or "name*count@way". Map level 1 has the six waves that the tutorial's
	// steps 9 and 13 wait for (waves 2 and 5). The first wave comes after 5 s, each later
	// entry 15 s (within a wave 1 s) after the one before it has started.
	static readonly string[] Rows = {
		/*  1 */ "4 0 | Kentavr1*4; Kentavr1*5; Kentavr1*6; Kentavr1*6; Kentavr1*8; Kentavr1*8",
		/*  2 */ "4 0 | Kentavr1*6; Kris*6; Kentavr1*6,Kris*4; Kris*10",
		/*  3 */ "1 25 | Kris*6; Kentavr1*8; Mino1*4,Kris*6; Mino1*6; Kentavr1*10",
		/*  4 */ "4 0 | Mino1*4; Kentavr2*6; Mino1*6,Kris*6; Kentavr2*8; Mino2*4",
		/*  5 */ "1 25 | Kentavr1*6; Harpy*2; Mino1*6; Kentavr2*6,Harpy*2; Mino2*6; Kentavr2*8",
		/*  6 */ "3 500 | Mino1*6; Kentavr2*8; Mino2*6; Kentavr2*6,Mino1*6; Mino2*8; Kentavr2*10; Mino3*4",
		/*  7 */ "4 0 | statue*6; Mino1*6; statue*8,Kris*6; Mino2*6; statue*10; Mino3*5",
		/*  8 */ "2 150 | Kentavr2*8; Harpy*3; Mino2*6; statue*8; Kentavr3*6; Mino3*6; Kentavr2*10; Mino2*10; Kentavr3*10; Mino3*8",
		/*  9 */ "3 800 hades | Mino1*6; sat1*2; Mino2*6; Mino1*6,sat1*2; Mino3*6; Mino2*8; sat1*4; Mino3*8",
		/* 10 */ "5 0 | titanfirst*1,Kris*6; Mino1*6; skeleton1*8; Mino2*6; skeleton2*8; Mino3*6",
		/* 11 */ "4 0 | Kentavr2*8; Mino2*6; skeleton2*8; Kentavr3*8; Mino3*6; skeleton3*6; Kentavr3*10",
		/* 12 */ "1 40 | skeleton1*10; skeleton2*8; Mino2*8; skeleton3*6; Kentavr3*8; Mino3*8; skeleton3*8",
		/* 13 */ "4 0 | Kris*6; Kentavr2*6; Mino1*6; Kris*8; Kentavr2*8; Mino2*6; Kentavr3*6; Mino2*8; skeleton2*8; Mino3*6; skeleton3*6; Kentavr3*10",
		/* 14 */ "2 160 | golem*6; lizard*6; golem*8; Mino3*6; lizard*8; golem*10; lizard*10; Mino3*8; golem*12; lizard*12; Mino3*10",
		/* 15 */ "5 0 | titansecond*1,Kentavr1*6; Kentavr2*8@1; Kentavr3*6@2; Kentavr2*10@3; Kentavr3*10",
		/* 16 */ "4 0 | wood*6; lizard*6; wood*8; golem*6; wood*10; lizard*8; golem*8",
		/* 17 */ "1 45 | Kentavr3*8; wood*8; golem*6; Kentavr3*10; wood*10; golem*8; lamiya*6",
		/* 18 */ "2 180 | wood*8; Grifon*2; lizard*8; golem*8; wood*10; Grifon*3; lizard*10; golem*10; wood*12; lizard*12; golem*12; wood*14",
		/* 19 */ "3 850 | golem*8; lava*4; lizard*8; golem*10; lava*6; lizard*10; golem*12; lava*8",
		/* 20 */ "5 0 | lizard*6; golem*8; dragonboss*1; lava*6; lizard*10; golem*10",
		/* 21 */ "4 0 | skeleton2*8; wood2*4; skeleton3*6; wood2*6; lamiya*8; skeleton3*8; wood2*8",
		/* 22 */ "1 50 | lamiya*8; skeleton2*10; wood2*6; lamiya*10; skeleton3*8; wood2*8; lamiya*12",
		/* 23 */ "2 180 | skeleton3*8; Grifon*2; wood2*6; lamiya*10; skeleton3*10; Grifon*3; wood2*8; lamiya*12; skeleton3*12; wood2*10; lamiya*14; skeleton3*14",
		/* 24 */ "4 0 | lamiya*8; wood2*6; skeleton3*10; lamiya*10; wood2*8; skeleton3*12; lamiya*12",
		/* 25 */ "3 900 | lizard*10; lamiya*8; wood2*6; lizard*12; lamiya*10; wood2*8; lizard*14",
		/* 26 */ "4 0 | lamiya*6; hydra*1; lizard*8; lamiya*8",
		/* 27 */ "1 60 | golem*10; lava*6; lizard*10; golem*12; lava*8; lizard*12; lava*10",
		/* 28 */ "4 0 | lava*6; golem*10; lizard*12; lava*8; golem*12; lizard*14; lava*10",
		/* 29 */ "2 200 | golem*10; Grifon*3; lava*6; lizard*12; golem*12; Grifon*4; lava*8; lizard*14; golem*14; lava*10; lizard*16; golem*16; lava*12",
		/* 30 */ "5 0 | titan*1,lizard*8; lamiya*8; golem*10; lizard*10; lamiya*10; golem*12",
		/* 31 */ "4 0 | skeleton3*10; lava*8; wood2*8; lamiya*12; golem*12; lava*10; skeleton3*14; wood2*10; lamiya*14",
	};

	// The ground is x 0..50 by z 0..80; the camera looks down with screen x along z and screen up along -x.
	// The road zigzags on alternate axes (as WaypointFollower2 needs) from the spawn point at z 1 to the
	// target at z 52; way 1..3 join it at waypoints 3, 5 and 7 from sp1..sp3 (waypoints 2, 4 and 6).
	static readonly Vector2[] Road = { V(25, 6), V(8, 6), V(8, 18), V(42, 18), V(42, 30), V(8, 30), V(8, 42), V(42, 42), V(42, 50), V(25, 50) };
	static readonly Vector2[] Flags = { V(16, 12), V(34, 12), V(16, 24), V(34, 24), V(16, 36), V(34, 36), V(18, 47), V(33, 46) };

	static Vector2 V(float x, float z)
	{
		return new Vector2(x, z);
	}

	static Vector3 At(Vector2 p, float y = 1)
	{
		return new Vector3(p.x, y, p.y);
	}

	public static void Register()
	{
		for (int scene = 2; scene <= 32; scene++)
		{
			int s = scene;
			Engine.Scenes[s] = () => Build(s);
		}
	}

	static void Build(int scene)
	{
		int map = scene - 1;
		string[] row = Rows[map - 1].Split('|');
		string[] head = row[0].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		int term = int.Parse(head[0]), value = int.Parse(head[1]);
		// booted straight into the level (no Play button): the level, its starting gold and the hidden tutorial arrows as Play sets them
		if (MapGUI.level != scene)
		{
			MapGUI.level = scene;
			ServiceData.money = (int)((ServiceData.levelsMoney[ServiceData.difficulty - 1, scene - 2] + (ServiceData.isPremium ? 50 : 0)) * ServiceData.talentsEffects[12] * (ServiceData.powerUps[1] ? 1.5f : 1));
			Ui.Open(PanelType.Type.GameMenu);
			(ClickAction.arrowStat = GameObject.Find("arrowStat")).SetActive(false);
			(ClickAction.arrowSpell = GameObject.Find("arrowSpell")).SetActive(false);
		}

		// the hammer (Hephaestus) and Hades wait off the map
		GameObject hammer = Host.Make("Hammer", new Vector3(-70, 70, 120), null, 8);
		Host.Box(hammer, new Vector3(2, 2, 2));
		Rigidbody body = hammer.AddComponent<Rigidbody>();
		body.isKinematic = true;
		body.useGravity = false;
		Host.Make("fire", hammer.transform).SetActive(false);
		GameObject hades = Host.Make("Hades", new Vector3(-70, 70, 120));

		// the camera before the spawn point: VictoryTerms.Start zeroes the wave count that SpawnPoint2.Start fills
		GameObject cam = Host.Make("Camera", new Vector3(25, 100, 27.2f));
		cam.tag = "MainCamera";
		cam.transform.eulerAngles = new Vector3(90, 270, 0);
		Camera camera = cam.AddComponent<Camera>();
		camera.orthographic = true;
		camera.orthographicSize = 20;
		VictoryTerms vt = cam.AddComponent<VictoryTerms>();
		vt.termUsed = term;
		vt.enemies = term == 1 ? value : 0;
		vt.time = term == 2 ? value : 0;
		vt.money = term == 3 ? value : 0;
		TouchScript touch = cam.AddComponent<TouchScript>();
		touch.hammer = hammer;
		touch.hades = hades;
		touch.layer = 1 << 8;
		touch.isHades = head.Contains("hades");
		cam.AddComponent<Swipe>();
		cam.AddComponent<TouchBehavior>();
		cam.AddComponent<MouseBehavior>().zoomSpeed = 30;

		GameObject cube = Host.Make("Cube", new Vector3(25, -0.5f, 40));
		cube.transform.localScale = new Vector3(50, 1, 80);
		cube.AddComponent<MeshRenderer>().material = Prefabs.Mat("ground" + map);
		Host.Box(cube, Vector3.one);

		GameObject target = Host.Make("Target", new Vector3(25, 1, 52));
		target.AddComponent<MeshRenderer>().material = Prefabs.Mat("temple");
		Health2 lives = target.AddComponent<Health2>();
		lives.building = true;
		lives.healthEasy = 20;
		lives.health = lives.healthMed = 15;
		lives.healthHard = 10;
		target.AddComponent<ChangeMat2>();
		Host.Make("Lose").AddComponent<TargetLose2>().target = "Target";

		GameObject spawn = Host.Make("Spawn Point", new Vector3(25, 1, 1));
		spawn.tag = "Spawn";
		SpawnPoint2 sp = spawn.AddComponent<SpawnPoint2>();
		sp.spawnpoints = new[] { spawn.transform };
		sp.gridPlane1 = Prefabs.Plane;
		sp.rounds = new List<SpawnPoint2.roundGen>();
		float wait = 5;
		foreach (string wave in row[1].Split(';'))
		{
			SpawnPoint2.roundGen round = new SpawnPoint2.roundGen { props = new List<SpawnPoint2.waveProps>() };
			foreach (string entry in wave.Split(','))
			{
				string[] e = entry.Trim().Split('*', '@');
				round.props.Add(new SpawnPoint2.waveProps { monstersName = e[0], monsterCount = int.Parse(e[1]), wayId = e.Length > 2 ? int.Parse(e[2]) : 0, waveTime = wait });
				wait = 1;
			}
			sp.rounds.Add(round);
			wait = 15;
		}
		for (int i = 1; i <= 3; i++)
			Host.Make("sp" + i, At(Road[2 * i]));

		GameObject wm = Host.Make("Waypoint Manager");
		GameObject[] road = Road.Select((p, i) => Host.Make("wp" + i, At(p), wm.transform)).ToArray();
		wm.AddComponent<WaypointManager2>().wp = new[] { 0, 3, 5, 7 }.Select(first => new WaypointManager2.AllWay { waypoints = road.Skip(first).ToArray() }).ToArray();

		GameObject zeus = Host.Make("Zeus", new Vector3(25, 0, 27));
		zeus.AddComponent<MeshRenderer>().material = Prefabs.Mat("lightning");
		GameObject bm = Host.Make("Building Manager");
		foreach (Vector2 f in Flags)
			Host.Box(Host.Make("Flag", At(f, 0.5f), bm.transform, 9), new Vector3(3, 1, 3));
		BuildingManager2 manager = bm.AddComponent<BuildingManager2>();
		manager.zeus = zeus;
		// the towers a level offers: pikemen and archers, priestesses from map level 4, heroes from 9, colossi from 16
		int towers = map < 4 ? 2 : map < 9 ? 3 : map < 16 ? 4 : 5;
		manager.towers = Enumerable.Range(1, towers).Select(i => (Resources.Load("Towers/Guard" + i) as GameObject).transform).ToArray();
		Host.Make("Building Selection Manager").AddComponent<SelectionData2>();
		Host.Make("arrow", At(Flags[0], 3));

		// props: the path grid (open where it meets the road marker), a tower place cloned at each child, running water
		GameObject marker = Host.Make("Road", new Vector3(-100, 0, 5), null, 8);
		Host.Box(marker, new Vector3(6, 1, 6));
		GridGenerator2 grid = Host.Make("Grid").AddComponent<GridGenerator2>();
		grid.Grid = new GridGenerator2.Grids2 { width = 5, length = 5, distbetweenpoint = 2, position = new Vector3(-104, 0, 1), gameObjects = new[] { marker } };
		GameObject places = Host.Make("Places", new Vector3(-100, 0, 20));
		Host.Make("1", new Vector3(0, 0, 0), places.transform);
		Host.Make("2", new Vector3(0, 0, 4), places.transform);
		places.AddComponent<BuildTowers>().towerPlace = Prefabs.Place;
		GameObject water = Host.Make("Water", new Vector3(2, 0, 40));
		water.AddComponent<MeshRenderer>().material = Prefabs.Mat("water");
		water.AddComponent<AnimateTiledTexture>();
	}

	// What the level shows, for the host's show: its victory term, the flags (numbered in the table's order, left out
	// while a tower stands on them), towers, target and monsters at their screen points.
	public static string[] Describe()
	{
		List<string> lines = new List<string>();
		Camera cam = Camera.main;
		GameObject bm = GameObject.Find("Building Manager");
		VictoryTerms vt = cam ? cam.GetComponent<VictoryTerms>() : null;
		if (!bm || !vt)
			return lines.ToArray();
		Func<Transform, string> at = t => {
			Vector3 s = cam.WorldToScreenPoint(t.position);
			return string.Format(CultureInfo.InvariantCulture, "{0:0},{1:0}", s.x, s.y);
		};
		float left = vt.time - (Time.timeSinceLevelLoad - GameObject.Find("Spawn Point").GetComponent<SpawnPoint2>().levelStartTime);
		string[] terms = { "", "kill " + Mathf.Max(0, vt.enemies) + " more", "survive " + vt.time + " s (" + Mathf.Max(0, Mathf.CeilToInt(left)) + " to go)", "hold " + vt.money + " gold", "every wave (" + vt.wave + " monsters to go)", "kill the boss" };
		lines.Add("victory term " + vt.termUsed + ": " + terms[vt.termUsed] + "; zoom " + cam.orthographicSize.ToString(CultureInfo.InvariantCulture));
		int flag = 0;
		foreach (Transform t in bm.transform)
		{
			TurretAI2 ai = t.GetComponent<TurretAI2>();
			if (t.name != "Flag")
				lines.Add("tower " + t.name + (ai ? " level " + (ai.towerLevel + 1) : "") + " at " + at(t));
			else
			{
				flag++;
				if (t.position.y > -1000)
					lines.Add("flag " + flag + " at " + at(t));
			}
		}
		GameObject target = GameObject.Find("Target");
		lines.Add("target lives " + target.GetComponent<Health2>().health + " at " + at(target.transform));
		List<Health2> monsters = UnityEngine.Object.FindObjectsOfType<Health2>().Where(h => h.unit).ToList();
		lines.Add("monsters " + monsters.Count);
		foreach (Health2 h in monsters.Take(20))
			lines.Add("  " + h.name + " health " + h.health + " at " + at(h.transform));
		return lines.ToArray();
	}
}
