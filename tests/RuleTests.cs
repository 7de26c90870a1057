using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class RuleTests : Fresh
{
	// Past the tutorial; map levels before map won on easy, map open, later ones locked.
	void Preset(int map, string powerUps = "0000", string talents = "", int power = 1)
	{
		Save("tutorStep", 21);
		Save("qwerty", 25);
		Save("power", power);
		Save("level", string.Join(",", Enumerable.Range(1, 31).Select(i => i < map ? "2" : i == map ? "1" : "0")));
		Save("powerUps", powerUps);
		Save("talents", talents);
	}

	static VictoryTerms Terms()
	{
		return GameObject.Find("Camera").GetComponent<VictoryTerms>();
	}

	// A prefab from Resources at (x, y, z); a monster stands still (its walker never starts).
	static GameObject Place(string path, float x, float z, float y = 1)
	{
		GameObject go = (GameObject)Object.Instantiate(Resources.Load(path), new Vector3(x, y, z), Quaternion.identity);
		WaypointFollower2 walker = go.GetComponent<WaypointFollower2>();
		if (walker)
			walker.enabled = false;
		return go;
	}

	static float Hp(GameObject go)
	{
		return go.GetComponent<Health2>().health;
	}

	// Scene 2 with no spawning, for towers and monsters placed by hand.
	void Quiet(string powerUps = "0000", string talents = "")
	{
		Preset(1, powerUps, talents);
		Boot(2);
		GameObject.Find("Spawn Point").GetComponent<SpawnPoint2>().enabled = false;
	}

	// Runs frames until go has taken damage (at most 5 s).
	void UntilHit(GameObject go, float start)
	{
		for (int i = 0; i < 150 && Hp(go) >= start; i++)
			Run("wait 0.0333");
	}

	void AssertWon(int map)
	{
		Assert.True(VictoryTerms.termReached);
		Assert.True(UIController.GetPanel(PanelType.Type.Win).gameObject.activeSelf);
		string[] levels = ServiceData.level.Split(',');
		Assert.Equal("2", levels[map - 1]);
		Assert.Equal("1", levels[map]);
		Assert.Equal(35, ServiceData.qwerty);
		Assert.All(ServiceData.powerUps, p => Assert.False(p));
		Assert.Equal("0000", PlayerPrefs.GetString("powerUps"));
		Assert.Equal(ServiceData.level, PlayerPrefs.GetString("level"));
	}

	[Fact]
	public void Term1WinsWhenTheLastCountedCorpseGoes()
	{
		Preset(3, "1111");
		Boot(4);
		Terms().enemies = 1;
		GameObject m = Place("Monsters/Kentavr1", 30, 30);
		Run("wait 0.1");
		m.GetComponent<Health2>().HealthUpdate(100);
		Run("wait 0.5");
		Assert.False(VictoryTerms.termReached);
		Run("wait 0.7");
		Assert.Equal(0, Terms().enemies);
		AssertWon(3);
	}

	[Fact]
	public void Term2WinsAfterTheSurvivalTime()
	{
		Preset(8, "1111");
		Boot(9);
		Run("click Button - ClosePlay");
		Terms().time = Time.timeSinceLevelLoad + 3;
		Run("wait 2.8");
		Assert.False(VictoryTerms.termReached);
		Run("wait 0.4");
		AssertWon(8);
	}

	[Fact]
	public void Term3WinsWhenTheGoldIsHeld()
	{
		Preset(9, "1111");
		Boot(10);
		ServiceData.money = 799;
		Run("wait 0.1");
		Assert.False(VictoryTerms.termReached);
		ServiceData.money = 800;
		Run("wait 0.1");
		AssertWon(9);
	}

	[Fact]
	public void Term4WaitsForTheLastMonsterOnTheField()
	{
		Preset(1, "1111");
		Boot(2);
		Run("wait 6");
		Assert.NotEmpty(SpawnPoint2.onSceneUnits);
		Terms().wave = 0;
		Run("wait 0.1");
		Assert.False(VictoryTerms.termReached);
		foreach (GameObject m in SpawnPoint2.onSceneUnits.ToList())
			m.GetComponent<Health2>().HealthUpdate(100);
		Run("wait 0.1");
		AssertWon(1);
	}

	[Fact]
	public void Term5WinsOnlyWhenTheBossDies()
	{
		Preset(10, "1111");
		Boot(11);
		Run("click Button - ClosePlay", "wait 7");
		GameObject boss = SpawnPoint2.onSceneUnits.Single(m => m.GetComponent<Health2>().boss);
		SpawnPoint2.onSceneUnits.First(m => m != boss).GetComponent<Health2>().HealthUpdate(1000);
		Run("wait 0.1");
		Assert.False(VictoryTerms.termReached);
		boss.GetComponent<Health2>().HealthUpdate(10000);
		Run("wait 0.1");
		AssertWon(10);
	}

	[Fact]
	public void TowerHitsTheEnemyNearestTheTargetNotTheTower()
	{
		Quiet();
		Place("Towers/Guard1", 17, 13.3f, 0);
		GameObject near = Place("Monsters/Mino3", 17, 8);
		GameObject ahead = Place("Monsters/Mino3", 21, 19);
		Run("wait 0.1");
		UntilHit(ahead, 112);
		Run("wait 0.5");
		Assert.Equal(100, Hp(ahead));
		Assert.Equal(112, Hp(near));
	}

	[Fact]
	public void SplashHitsTheNeighboursAndSlowLowersSpeedForAWhile()
	{
		Quiet();
		Place("Towers/Guard1_1", 17, 13.3f, 0);
		GameObject main = Place("Monsters/Mino3", 21, 19);
		GameObject close = Place("Monsters/Mino3", 18, 17);
		GameObject away = Place("Monsters/Mino3", 12, 10);
		Run("wait 0.1");
		UntilHit(main, 112);
		Run("wait 0.1");
		Assert.Equal(112 - 34, Hp(main));
		Assert.Equal(112 - 34, Hp(close));
		Assert.Equal(112, Hp(away));

		// Hephaestus' pikemen: splash 3 that slows by 0.3 for 2 s
		Boot(2);
		GameObject.Find("Spawn Point").GetComponent<SpawnPoint2>().enabled = false;
		GameObject tower = Place("Towers/Guard1_2", 17, 13.3f, 0);
		WaypointFollower2 slowed = Place("Monsters/Mino3", 21, 19).GetComponent<WaypointFollower2>();
		Run("wait 0.1");
		UntilHit(slowed.gameObject, 112);
		Object.Destroy(tower);
		Run("wait 0.1");
		Assert.True(slowed.isSlow);
		Assert.Equal(4 * 0.7f, slowed.speed, 3);
		Run("wait 2");
		Assert.False(slowed.isSlow);
		Assert.Equal(4, slowed.speed, 3);
	}

	[Fact]
	public void BurningDealsDamageOverTime()
	{
		Quiet();
		GameObject tower = Place("Towers/Guard2_2", 17, 13.3f, 0);
		GameObject m = Place("Monsters/Mino3", 21, 19);
		Run("wait 0.1");
		UntilHit(m, 112);
		// one shot only: 16, then 5 a second for 3 s
		Object.Destroy(tower);
		Run("wait 1");
		Assert.True(Hp(m) > 112 - 31);
		Run("wait 3");
		Assert.Equal(112 - 16 - 15, Hp(m));
		// a burn time that is no whole number of ticks ends too: 2.5 s burns three times
		m.GetComponent<Health2>().StartTimeDamage(5, 2.5f, 1, 0, 0);
		Run("wait 6");
		Assert.Equal(112 - 31 - 15, Hp(m));
	}

	[Fact]
	public void EntriesAndWavesThatRunOutLeaveTheOthersOnTheirOwnTimers()
	{
		Quiet();
		// wave 1: one minotaur, then centaurs; wave 2, the last: one harpy; all start at once
		SpawnPoint2 sp = new GameObject("Spawner").AddComponent<SpawnPoint2>();
		sp.spawnpoints = new[] { GameObject.Find("Spawn Point").transform };
		sp.rounds = new List<SpawnPoint2.roundGen> {
			new SpawnPoint2.roundGen { props = new List<SpawnPoint2.waveProps> {
				new SpawnPoint2.waveProps { monstersName = "Mino1", monsterCount = 1 },
				new SpawnPoint2.waveProps { monstersName = "Kentavr1", monsterCount = 4 } } },
			new SpawnPoint2.roundGen { props = new List<SpawnPoint2.waveProps> {
				new SpawnPoint2.waveProps { monstersName = "Harpy", monsterCount = 1 } } },
		};
		Run("wait 1.8");
		// the minotaur and the harpy are gone in the first spawning frame; the centaurs follow a frame later and 1.5 s apart
		Assert.Equal(2, SpawnPoint2.onSceneUnits.Count(u => u.name == "Kentavr1(Clone)"));
		Assert.DoesNotContain(Engine.Log, l => l.StartsWith("Exception in SpawnPoint2"));
	}

	[Fact]
	public void LineDamageHitsTheMonstersOnTheLineToTheTarget()
	{
		Quiet();
		Place("Towers/Guard3", 17, 13.3f, 0);
		GameObject main = Place("Monsters/Mino3", 17, 22);
		GameObject onLine = Place("Monsters/Mino3", 17, 17.5f);
		GameObject aside = Place("Monsters/Mino3", 8, 13);
		Run("wait 0.1");
		UntilHit(main, 112);
		Run("wait 0.1");
		Assert.Equal(112 - 20, Hp(main));
		Assert.Equal(112 - 20, Hp(onLine));
		Assert.Equal(112, Hp(aside));
	}

	[Fact]
	public void PowerUpsHalveTheCooldownStrengthenTheTargetAndTheArmy()
	{
		// talent 16: cooldown 0.75
		Quiet("1011", "0000000000000001");
		Assert.Equal(30, GameObject.Find("Target").GetComponent<Health2>().health);
		Run("click Spell - Zeus");
		Assert.Equal(40 * 0.75f * 0.5f, BuildingManager2.timeCoolDown, 3);
		GameObject tower = Place("Towers/Guard1", 17, 13.3f, 0);
		GameObject m = Place("Monsters/Mino3", 21, 19);
		Run("wait 0.1");
		UntilHit(m, 112);
		Object.Destroy(tower);
		Run("wait 0.1");
		// pikemen's 12 times 1.5
		Assert.Equal(112 - 18, Hp(m));
	}

	[Fact]
	public void PoseidonHeliosAndHadesAct()
	{
		// Poseidon: the troops turn to water and hit twice as hard for 10 s
		Preset(1, power: 2);
		Boot(2);
		GameObject.Find("Spawn Point").GetComponent<SpawnPoint2>().enabled = false;
		GameObject tower = Place("Towers/Guard1", 17, 13.3f, 0);
		tower.transform.parent = GameObject.Find("Building Manager").transform;
		Renderer unit = tower.transform.Find("1/pikeman01_bone01/pikeman01").GetComponent<Renderer>();
		Run("click Spell - Poseidon");
		Assert.Equal(2, TurretAI2.poseidonMul);
		Assert.Equal("Daylight Simple Water", unit.material.name);
		Run("wait 10.1");
		Assert.Equal(1, TurretAI2.poseidonMul);
		Assert.Equal("pikeman01_dm", unit.material.name);

		// Helios: every monster on the field burns, a tick a second
		Preset(1, power: 5);
		Boot(2);
		GameObject.Find("Spawn Point").GetComponent<SpawnPoint2>().enabled = false;
		GameObject burnt = Place("Monsters/Mino3", 30, 60);
		SpawnPoint2.onSceneUnits.Add(burnt);
		Run("click Spell - Helios", "wait 1.1");
		Assert.Equal(112 - 10, Hp(burnt));
		Assert.Contains(Engine.Gui, g => g.Kind == "DrawTextureWithTexCoords");
		Run("wait 1");
		Assert.Equal(112 - 30, Hp(burnt));

		// Hades' dust, armed on scene 10, falls with the hammer and hits what stands within 20 of it
		Preset(9, power: 4);
		Boot(10);
		GameObject.Find("Spawn Point").GetComponent<SpawnPoint2>().enabled = false;
		GameObject hit = Place("Monsters/Kentavr1", 30, 60);
		GameObject near = Place("Monsters/sat1", 30, 75);
		SpawnPoint2.onSceneUnits.Add(hit);
		Run("click Spell - Hephaestus");
		Vector3 s = Camera.main.WorldToScreenPoint(hit.transform.position);
		Run("tap " + s.x + " " + s.y, "wait 1.2");
		Assert.False(hit.activeSelf);
		Assert.Equal(180 * 0.8f - 100, Hp(near));
	}

	[Fact]
	public void PlaySetsTheStartingGold()
	{
		// talent 13: start gold x2; power-up 2: x1.5
		Preset(1, "0100", "0000000000001");
		Boot(1);
		ServiceData.isPremium = true;
		Run("tap 842 192", "click Button - Hard", "click Button - Play");
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal((200 + 50) * 2 * 3 / 2, ServiceData.money);
	}

	[Fact]
	public void TalentsScaleEachTowerKindAndLeaveThePrefabsAlone()
	{
		Quiet(talents: "11111110111100000000");
		Run("tap 220 557", "wait 0.5");
		// archers' price: 120 times 0.9
		Assert.Contains(Engine.Gui, g => g.Text == "108");
		Run("tap 245 653", "wait 0.2", "tap 220 211", "wait 0.5", "tap 245 307", "wait 0.2");
		TurretAI2[] pikes = GameObject.Find("Building Manager").GetComponentsInChildren<TurretAI2>();
		Assert.Equal(2, pikes.Length);
		Assert.All(pikes, p => Assert.Equal(12 * 1.35f, p.BatP[0].damage, 3));
		Assert.All(pikes, p => Assert.Equal(8 * 1.1f * 1.15f, p.BatP[0].range, 3));
		Assert.Equal(12, ((GameObject)Resources.Load("Towers/Guard1")).GetComponent<TurretAI2>().BatP[0].damage);
		TurretAI2 g2 = Place("Towers/Guard2", 40, 70, 0).GetComponent<TurretAI2>();
		TurretAI2 g3 = Place("Towers/Guard3", 40, 70, 0).GetComponent<TurretAI2>();
		TurretAI2 g4 = Place("Towers/Guard4", 40, 70, 0).GetComponent<TurretAI2>();
		TurretAI2 g5 = Place("Towers/Guard5", 40, 70, 0).GetComponent<TurretAI2>();
		Assert.Equal(126, g2.BatP[2].price);
		Assert.Equal(1.5f * 0.85f, g3.BatP[0].fireRate, 3);
		Assert.Equal(108, g3.BatP[1].price);
		Assert.Equal(10 * 1.15f, g4.BatP[0].range, 3);
		Assert.Equal(2 * 1.1f, g4.BatP[0].slowTime, 3);
		Assert.Equal(2 * 0.85f, g5.BatP[0].fireRate, 3);
		Assert.Equal(153, g5.BatP[1].price);
	}

	[Fact]
	public void KillGoldFollowsTheTalentAndApollo()
	{
		// talent 8: gold x1.2; talent 17: Apollo x1.3
		Preset(1, talents: "00000001000000001000", power: 3);
		Boot(2);
		GameObject.Find("Spawn Point").GetComponent<SpawnPoint2>().enabled = false;
		GameObject[] m = Enumerable.Range(0, 3).Select(i => Place("Monsters/Kentavr1", 30, 30 + 3 * i)).ToArray();
		Run("wait 0.1");
		int gold = ServiceData.money;
		m[0].GetComponent<Health2>().HealthUpdate(100);
		Assert.Equal(gold + 7, ServiceData.money);
		Assert.Contains(Object.FindObjectsOfType<TimedObjectDestructor2>(), c => c.money == 7);
		Run("click Spell - Apollo");
		m[1].GetComponent<Health2>().HealthUpdate(100);
		// 6 x 2 x 1.3 x 1.2 = 18.72
		Assert.Equal(gold + 7 + 18, ServiceData.money);
		Run("wait 10.5");
		m[2].GetComponent<Health2>().HealthUpdate(100);
		Assert.Equal(gold + 7 + 18 + 7, ServiceData.money);
	}

	[Fact]
	public void SellRefundsHalfTheLevelsPriceAndGivesTheFlagBack()
	{
		Preset(2);
		Boot(3);
		Transform flag = GameObject.Find("Building Manager").transform.GetChild(0);
		Vector3 at = flag.position;
		Run("tap 220 557", "wait 0.5", "tap 245 653", "wait 0.2", "tap 245 538", "wait 0.5", "tap 245 648", "wait 0.2");
		Assert.Equal(300 - 70 - 90, ServiceData.money);
		Run("tap 245 538", "wait 0.5");
		Assert.Contains(Engine.Gui, g => g.Text == "45");
		Run("tap 245 441", "wait 0.2");
		Assert.Equal(140 + 45, ServiceData.money);
		Assert.Empty(GameObject.Find("Building Manager").GetComponentsInChildren<TurretAI2>());
		Assert.Equal(at, flag.position);
	}

	[Fact]
	public void UpgradesStayLockedUntilTheirMapLevel()
	{
		Preset(1);
		Boot(2);
		GUIStyles gs = GameObject.Find("__SaveLoad(Clone)").GetComponent<GUIStyles>();
		Run("tap 220 557", "wait 0.5", "tap 245 653", "wait 0.2", "tap 245 538", "wait 0.5");
		// Guard1's first upgrade opens on map level 2
		Assert.Single(Engine.Gui, g => g.Style == gs.button_lock);
		Assert.DoesNotContain(Engine.Gui, g => g.Text == "90");
		Run("tap 245 648", "wait 0.2");
		TurretAI2 ai = GameObject.Find("Building Manager").GetComponentInChildren<TurretAI2>();
		Assert.Equal(0, ai.towerLevel);
		Assert.Equal(230, ServiceData.money);
		ai.towerLevel = 2;
		ServiceData.money = 1000;
		Run("tap 245 538", "wait 0.5");
		// both specialisations: map levels 6 and 11
		Assert.Equal(2, Engine.Gui.Count(g => g.Style == gs.button_lock));
		Run("tap 143 538", "wait 0.2", "tap 337 538", "wait 0.2");
		Assert.Equal("Guard1(Clone)", GameObject.Find("Building Manager").GetComponentInChildren<TurretAI2>().name);
		Assert.Equal(1000, ServiceData.money);
	}

	[Fact]
	public void NoLivesLeftOpensTheLosePanelAndStopsTime()
	{
		Preset(1, "1001");
		Boot(2);
		Health2 target = GameObject.Find("Target").GetComponent<Health2>();
		target.HealthUpdate(target.health);
		Assert.True(Health2.isLose);
		Assert.True(UIController.GetPanel(PanelType.Type.Lose).gameObject.activeSelf);
		Assert.False(UIController.GetPanel(PanelType.Type.GameMenu).gameObject.activeSelf);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal("lose", OptionsMenu.am.audioSource.LastOneShot.name);
		Assert.All(ServiceData.powerUps, p => Assert.False(p));
		Assert.Equal("0000", PlayerPrefs.GetString("powerUps"));

		// TargetLose2: a target that is gone sends the player to the main menu
		Boot(2);
		Object.Destroy(GameObject.Find("Target"));
		Run("wait 0.2");
		Assert.Equal(33, Application.loadedLevel);
	}
}
