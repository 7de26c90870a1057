// Part of the console host that plays the engine's part: the assets the scripts load by name (Resources.Load) and the level props.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Prefabs
{
	// Walkers (Localisation 40-62: damage low 1, medium 2, high 3; speed slow 2.5, average 4, fast 5.5):
	// name, health on medium (easy 0.8x, hard 1.3x), speed, lives taken, gold, boss.
	// The second titan runs at 6.5, so it has passed waypoint 8 when LevelsCustomScript.BossSecondStun looks (about 35 s in).
	static readonly (string name, float hp, float speed, int damage, int gold, bool boss)[] Walkers = {
		("Kentavr1", 45, 5.5f, 1, 6, false), ("Kentavr2", 70, 5.5f, 2, 9, false), ("Kentavr3", 100, 5.5f, 2, 12, false),
		("kentavr1", 45, 5.5f, 1, 6, false), ("kentavr2", 70, 5.5f, 2, 9, false), ("kentavr3", 100, 5.5f, 2, 12, false),
		("Kris", 35, 5.5f, 1, 5, false), ("statue", 80, 4, 1, 9, false), ("sat1", 180, 2.5f, 3, 20, false),
		("Mino1", 85, 4, 2, 10, false), ("Mino2", 115, 4, 2, 13, false), ("Mino3", 140, 4, 2, 16, false),
		("skeleton1", 50, 4, 1, 6, false), ("skeleton2", 80, 4, 2, 9, false), ("skeleton3", 110, 4, 3, 13, false),
		("ghost", 100, 4, 2, 12, false), ("golem", 125, 4, 2, 14, false), ("lava", 210, 2.5f, 3, 22, false),
		("lizard", 105, 4, 2, 12, false), ("dragon", 280, 2.5f, 3, 28, false), ("wood", 120, 4, 2, 13, false),
		("wood2", 220, 2.5f, 3, 24, false), ("lamiya", 120, 4, 2, 13, false), ("hydra", 200, 2.5f, 3, 20, false),
		("titanfirst", 900, 2.5f, 10, 150, true), ("titansecond", 900, 6.5f, 10, 200, true),
		("dragonboss", 1300, 2.5f, 10, 250, true), ("titan", 1500, 2.5f, 10, 300, true),
	};
	// Flyers: killed by one swipe (100 damage), so never more health than that (hard: 100); one that lived
	// through a hit would break Health2.OnGUI, which reads the WaypointFollower2 flyers lack.
	static readonly (string name, float hp, float speed, int damage, int gold)[] Flyers = {
		("Harpy", 80, 5, 2, 8), ("Grifon", 100, 6, 3, 12),
	};

	// Towers: specialisations (upgradeobject1 and cost, upgradeobject2 and cost), then per level: price, range,
	// damage, fire rate, splash range, slow factor, slow time, burn per second, burn seconds, line (1).
	// A row of one level is a specialisation: that level three times, at level 2, "null" upgrades.
	static readonly (string name, string spec1, int cost1, string spec2, int cost2, float[][] levels)[] Towers = {
		("Guard1", "Guard1_1", 200, "Guard1_2", 220, new[] { L(70, 8, 12, 1), L(90, 8.5f, 18, 0.9f), L(130, 9, 26, 0.8f) }),
		("Guard1_1", null, 0, null, 0, new[] { L(200, 9, 34, 0.8f, 4) }),                      // Zeus: large area
		("Guard1_2", null, 0, null, 0, new[] { L(220, 11, 30, 0.8f, 3, 0.3f, 2) }),            // Hephaestus: impedes
		("Guard2", "Guard2_1", 220, "Guard2_2", 220, new[] { L(120, 11, 8, 0.8f), L(100, 12, 12, 0.7f), L(140, 13, 16, 0.6f) }),
		("Guard2_1", null, 0, null, 0, new[] { L(220, 15, 18, 0.4f) }),                         // Apollo: radius and speed
		("Guard2_2", null, 0, null, 0, new[] { L(220, 12, 16, 0.6f, 1.5f, 0, 0, 5, 3) }),       // Helios: burns
		("Guard3", "Guard3_1", 250, "Guard3_2", 250, new[] { L(100, 11, 20, 1.5f, 0, 0, 0, 0, 0, 1), L(120, 11, 28, 1.4f, 0, 0, 0, 0, 0, 1), L(160, 12, 38, 1.3f, 0, 0, 0, 0, 0, 1) }),
		("Guard3_1", null, 0, null, 0, new[] { L(250, 12, 45, 1.3f, 3, 0, 0, 0, 0, 1) }),       // Zeus: bursts near monsters
		("Guard3_2", null, 0, null, 0, new[] { L(250, 12, 40, 1.3f, 0, 0, 0, 8, 4, 1) }),       // Helios: long burning
		("Guard4", "Guard4_1", 260, "Guard4_2", 260, new[] { L(150, 10, 15, 1.2f, 2, 0.3f, 2), L(130, 10.5f, 20, 1.1f, 2, 0.3f, 2), L(170, 11, 26, 1f, 2, 0.35f, 2) }),
		("Guard4_1", null, 0, null, 0, new[] { L(260, 11, 32, 1f, 2, 0.45f, 3) }),              // Hades: petrifies
		("Guard4_2", null, 0, null, 0, new[] { L(260, 11, 30, 1f, 2, 0.35f, 4, 6, 3) }),        // Poseidon: wears down
		("Guard5", "Guard5_1", 300, "Guard5_2", 320, new[] { L(200, 10, 40, 2f, 4), L(180, 10.5f, 55, 1.9f, 4), L(240, 11, 75, 1.8f, 4) }),
		("Guard5_1", null, 0, null, 0, new[] { L(300, 11, 90, 1.7f, 4, 0.45f, 1) }),            // Apollo: stuns
		("Guard5_2", null, 0, null, 0, new[] { L(320, 11, 140, 1.7f, 5) }),                     // Hephaestus: extreme damage
	};

	// Where BuildingManager2 (Poseidon) and LevelsCustomScript (stone) find each unit's mesh: bone/mesh and its material.
	static readonly Dictionary<string, string[]> Units = new Dictionary<string, string[]> {
		{ "Guard1", new[] { "pikeman01_bone01", "pikeman01", "pikeman01_dm" } }, { "Guard1_1", new[] { "pikeman02_bone01", "pikeman02", "pikeman02_dm" } },
		{ "Guard1_2", new[] { "pikeman03_bone01", "pikeman03", "pikeman03_dm" } }, { "Guard2", new[] { "archer01_bip", "archer01", "archer01_txd_dm" } },
		{ "Guard2_1", new[] { "archer01_bip", "archer01", "archer02_txd_dm" } }, { "Guard2_2", new[] { "archer01_bip", "archer01", "archer03_txd_dm" } },
		{ "Guard3", new[] { "zhrec_w01_bone01", "zhrec_w01", "zhrec_w01_dm" } }, { "Guard3_1", new[] { "zhrec_w02_bone01", "zhrec_w02", "zhrec_w02_dm" } },
		{ "Guard3_2", new[] { "zhrec_w03_bone01", "zhrec_w03_bone01", "zhrec_w03_dm" } }, { "Guard4", new[] { null, "persey01", "persey01_dm" } },
		{ "Guard4_1", new[] { null, "persey02", "persey02_dm" } }, { "Guard4_2", new[] { null, "persey03", "persey03_dm" } },
		{ "Guard5", new[] { "koloss01_bone01", "koloss_power01", "kolos_power01_dm" } }, { "Guard5_1", new[] { "koloss03_bone01", "koloss_power03", "kolos_power01_dm" } },
		{ "Guard5_2", new[] { "koloss02_bone01", "koloss_power02", "kolos_power02_dm" } },
	};

	static readonly string[] OtherMaterials = { "Daylight Simple Water", "Titan", "TitanStan", "TitanWalk", "TitanSecond", "TitanStanSecond", "basilisk_stone" };

	// Level props that are not loaded by name: the grid's marker plane and BuildTowers' tower place.
	public static GameObject Plane, Place;

	public static void Register()
	{
		foreach (string m in OtherMaterials.Concat(Units.Values.Select(u => u[2])).Distinct())
			Mat(m, true);
		Texture2D beam = new Texture2D(4, 4);
		beam.name = "helios_beam(4x4)";
		Engine.Register(beam.name, beam);
		Plane = Engine.NewAsset("gridPlane");
		Plane.AddComponent<MeshRenderer>().material = Mat("grid");
		Place = Engine.NewAsset("TowerPlace");
		Place.AddComponent<MeshRenderer>().material = Mat("place");

		// a killed monster leaves this: the floating "+gold", counted by VictoryTerms.enemies when it goes
		GameObject corpse = Engine.NewAsset("corpse");
		corpse.AddComponent<TimedObjectDestructor2>().timeOut = 1f;
		foreach (var w in Walkers)
		{
			WaypointFollower2 f = Monster(w.name, w.hp, w.gold, w.boss, corpse).AddComponent<WaypointFollower2>();
			f.speed = w.speed;
			f.maintarget = "Target";
			f.damage = w.damage;
			f.delay = 1.5f;
		}
		foreach (var w in Flyers)
		{
			GameObject m = Monster(w.name, w.hp, w.gold, false, corpse);
			m.GetComponent<Health2>().healthHard = 100;
			WaypointFly f = m.AddComponent<WaypointFly>();
			f.speedEasy = f.speedMed = f.speedHard = w.speed;
			f.maintarget = "Target";
			f.damage = w.damage;
			f.delay = 3f;
		}
		// scene 14's harpy that drops on a tower: no collider, so swipes and towers leave it alone
		GameObject harpy = Engine.NewAsset("HarpyForScript");
		harpy.AddComponent<MeshRenderer>().material = Mat("HarpyForScript");
		harpy.AddComponent<FlyToTower>();
		Engine.Register("Monsters/HarpyForScript", harpy);

		foreach (var t in Towers)
			Tower(t.name, t.spec1, t.cost1, t.spec2, t.cost2, t.levels);
	}

	static float[] L(params float[] v)
	{
		return v;
	}

	// A placeholder material; registered as "Materials/name" when the scripts load it by name.
	public static Material Mat(string name, bool register = false)
	{
		Material m = new Material(Shader.Find("Diffuse"));
		m.name = name;
		if (register)
			Engine.Register("Materials/" + name, m);
		return m;
	}

	// A monster: layer 8, tag "enemy", sprite renderer, box collider, health by difficulty, gold and corpse.
	static GameObject Monster(string name, float hp, int gold, bool boss, GameObject corpse)
	{
		GameObject m = Engine.NewAsset(name);
		m.layer = 8;
		m.tag = "enemy";
		m.AddComponent<MeshRenderer>().material = Mat(name);
		Host.Box(m, new Vector3(2, 2, 2));
		Health2 h = m.AddComponent<Health2>();
		h.healthEasy = hp * 0.8f;
		h.health = h.healthMed = hp;
		h.healthHard = hp * 1.3f;
		h.unit = true;
		h.boss = boss;
		h.pointsadd = gold;
		h.deadchar = corpse;
		Engine.Register("Monsters/" + name, m);
		return m;
	}

	static TurretAI2.BattleParam P(float[] v)
	{
		float at(int i) { return i < v.Length ? v[i] : 0; }
		return new TurretAI2.BattleParam {
			price = (int)v[0], range = v[1], damage = v[2], fireRate = v[3],
			isSplDamage = at(4) > 0, damRange = at(4), isSlow = at(5) > 0, slowFactor = at(5), slowTime = at(6),
			isTime = at(7) > 0, timeDamageRate = (int)at(7), timeDamageTime = at(8),
			// the line reaches as far as the tower shoots
			isLine = at(9) > 0, lineWidth = at(9) > 0 ? v[1] : 0,
		};
	}

	// A tower (layer 9 box, bullet emitter): units "1".."8" (AidScript, Idle/Attack clips, mesh under its bone) and
	// "attack" (Guard3..5) or "gold": nine children, as the upgrade groups of two and the stone spell's loop need;
	// Guard3..5 keep their "gold" under unit 1.
	static void Tower(string name, string spec1, int cost1, string spec2, int cost2, float[][] levels)
	{
		bool special = spec1 == null;
		GameObject t = Engine.NewAsset(name);
		t.layer = 9;
		Host.Box(t, new Vector3(4, 4, 4));
		ParticleEmitter bullet = t.AddComponent<ParticleEmitter>();
		bullet.minEnergy = 0.3f;
		string[] unit = Units[name];
		for (int i = 1; i <= 8; i++)
		{
			GameObject u = Host.Make(i.ToString(), new Vector3((i - 1) % 4 - 1.5f, 0, (i - 1) / 4 - 0.5f), t.transform);
			Animation a = u.AddComponent<Animation>();
			a.AddClip(new AnimationClip(), "Idle");
			a.AddClip(new AnimationClip(), "Attack");
			u.AddComponent<AidScript>();
			Transform bone = unit[0] == null ? u.transform : Host.Make(unit[0], u.transform).transform;
			Host.Make(unit[1], bone).AddComponent<MeshRenderer>().material = Resources.Load("Materials/" + unit[2]) as Material;
			u.SetActive(special || i <= 4);
		}
		GameObject gold = Host.Make("gold", name[5] >= '3' ? t.transform.Find("1") : t.transform);
		gold.SetActive(false);
		if (name[5] >= '3')
		{
			GameObject attack = Host.Make("attack", t.transform);
			Host.Make("ray", attack.transform);
			attack.SetActive(false);
		}
		TurretAI2 ai = t.AddComponent<TurretAI2>();
		ai.BatP = new TurretAI2.BattleParam[3];
		for (int i = 0; i < 3; i++)
			ai.BatP[i] = P(levels[special ? 0 : i]);
		ai.towerLevel = special ? 2 : 0;
		ai.tower = t;
		ai.bulletParticle = bullet;
		ai.gold = gold;
		ai.enemytag = "enemy";
		ai.maintargetstring = "Target";
		ai.layertoapply = 1 << 8;
		ai.idleanimation = "Idle";
		ai.fireanimation = "Attack";
		BuildingSelection2 bs = t.AddComponent<BuildingSelection2>();
		bs.upgradeobject1 = spec1 ?? "null";
		bs.upgradeobject2 = spec2 ?? "null";
		bs.upgradeobject1cost = cost1;
		bs.upgradeobject2cost = cost2;
		Engine.Register("Towers/" + name, t);
	}
}
