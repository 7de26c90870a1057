using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class BossTests : Fresh
{
	// Tutorial done, Zeus chosen, booted into the level; an unlock level's tower panel is closed.
	void Level(int scene)
	{
		Save("tutorStep", 21);
		Save("power", 1);
		Save("level", "4,4,4,4,4,4,4,4,4,4,4,4,4,4,4,4,4,4,4,4,4,4,4,4,4,4,4,4,4,4,1");
		Boot(scene);
		if (Find("Panel - Tower"))
			Run("click Button - ClosePlay");
	}

	static List<GameObject> All(string name)
	{
		return Engine.Objects.Where(go => go.name == name && go.activeInHierarchy).ToList();
	}

	// Enough lives that the level is not lost while the boss script runs.
	void Fortify()
	{
		Find("Target").GetComponent<Health2>().health = 10000;
	}

	// Steps a tenth of a second at a time until done holds (at most the seconds given).
	void WaitFor(System.Func<bool> done, float seconds)
	{
		for (int i = 0; i < seconds * 10 && !done(); i++)
			Run("wait 0.1");
		Assert.True(done());
	}

	List<TurretAI2> Towers()
	{
		return Find("Building Manager").GetComponentsInChildren<TurretAI2>().ToList();
	}

	[Fact]
	public void Scene10RaisesSkeletonsAndAGhostFromTheDead()
	{
		Level(10);
		Run("wait 22");
		Assert.NotEmpty(All("Mino1(Clone)"));
		Assert.NotEmpty(All("sat1(Clone)"));
		int minos = All("Mino1(Clone)").Count, sats = All("sat1(Clone)").Count;
		VictoryTerms vt = Camera.main.GetComponent<VictoryTerms>();
		int left = vt.wave;
		Run("click Spell - Zeus");
		WaitFor(() => All("Mino1(Clone)").Count == 0, 3);
		List<GameObject> skeletons = All("skeleton1(Clone)");
		Assert.Equal(minos, skeletons.Count);
		// each one raised counts as one more monster to go, in place of the dead one
		Assert.Equal(left, vt.wave);
		WaitFor(() => All("sat1(Clone)").Count == 0, 3);
		List<GameObject> ghosts = All("ghost(Clone)");
		Assert.Equal(sats, ghosts.Count);
		Assert.All(skeletons.Concat(ghosts), go => Assert.True(go.GetComponent<WaypointFollower2>().level9));
	}

	[Fact]
	public void Scene11TitanStompsAndSpawnsSkeletons()
	{
		Level(11);
		Run("wait 19");
		GameObject titan = Find("titanfirst(Clone)");
		Assert.NotEqual(0f, titan.GetComponent<WaypointFollower2>().speed);
		Assert.Empty(All("skeleton1(Clone)"));
		Run("wait 2");
		Assert.Equal(0f, titan.GetComponent<WaypointFollower2>().speed);
		Assert.Equal("TitanStan", titan.renderer.material.name);
		Run("wait 7");
		List<GameObject> skeletons = All("skeleton1(Clone)");
		Assert.Equal(20, skeletons.Count);
		Assert.All(skeletons, s => Assert.Equal(titan.GetComponent<WaypointFollower2>().curwaypoint, s.GetComponent<WaypointFollower2>().curwaypoint));
		Assert.Equal(titan.transform.position.z, skeletons.Max(s => s.transform.position.z), 0);
		// a replay starts again from the full wave
		Application.LoadLevel(11);
		Run("wait 0.1");
		if (Find("Panel - Tower"))
			Run("click Button - ClosePlay");
		Run("wait 28");
		Assert.Equal(20, All("skeleton1(Clone)").Count);
	}

	[Fact]
	public void Scene11StompsGetSmallerAndTitanWalksOnAtSpeedTwo()
	{
		Level(11);
		Fortify();
		Run("wait 33");
		GameObject titan = Find("titanfirst(Clone)");
		Assert.Equal(2f, titan.GetComponent<WaypointFollower2>().speed);
		Assert.Equal("Titan", titan.renderer.material.name);
		// the second stomp raises 20 / 2 (the level's own skeleton1 wave is made at load, so it is left out)
		Run("wait 17");
		HashSet<GameObject> before = new HashSet<GameObject>(Engine.Objects);
		Run("wait 8");
		Assert.Equal(0f, titan.GetComponent<WaypointFollower2>().speed);
		Assert.Equal(10, All("skeleton1(Clone)").Count(s => !before.Contains(s)));
	}

	[Fact]
	public void Scene14HarpiesTakeALevelOffThenRemoveTheTower()
	{
		Level(14);
		Fortify();
		Run("tap 220 557", "wait 0.5", "tap 245 653", "wait 0.5", "tap 245 538", "wait 0.5", "tap 245 648", "wait 0.5");
		Assert.Equal(1, Towers().Single().towerLevel);
		Run("wait 85");
		Assert.Equal(6, SpawnPoint2.currentWave);
		Assert.Empty(All("HarpyForScript(Clone)"));
		Run("wait 10");
		Assert.Single(All("HarpyForScript(Clone)"));
		Run("wait 7");
		Assert.Empty(All("HarpyForScript(Clone)"));
		TurretAI2 tower = Towers().Single();
		Assert.Equal(0, tower.towerLevel);
		Assert.False(tower.transform.Find("5").gameObject.activeSelf);
		Assert.False(tower.transform.Find("6").gameObject.activeSelf);
		Assert.True(tower.transform.Find("4").gameObject.activeSelf);
		// the wave-8 harpy removes the level-1 tower and its flag comes back
		Run("wait 30");
		Assert.Empty(Towers());
		Assert.Equal(8, Find("Building Manager").GetComponentsInChildren<Transform>().Count(t => t.name == "Flag" && t.position.y > -1000));
	}

	[Fact]
	public void Scene16TitanRoarsAndCentaursComeFromTheSidePaths()
	{
		Level(16);
		Run("wait 20");
		GameObject titan = Find("titansecond(Clone)");
		Assert.Equal(0f, titan.GetComponent<WaypointFollower2>().speed);
		Assert.Equal("TitanStanSecond", titan.renderer.material.name);
		Run("wait 10");
		Assert.Equal(5f, titan.GetComponent<WaypointFollower2>().speed);
		Assert.Equal("TitanSecond", titan.renderer.material.name);
		List<GameObject> centaurs = All("kentavr1(Clone)");
		Assert.Equal(20, centaurs.Count);
		Assert.All(centaurs, c => Assert.Equal(1, c.GetComponent<WaypointFollower2>().wayInd));
		// the titan has passed waypoint 3, so the second group comes from sp2
		Run("wait 3");
		Assert.NotEmpty(All("kentavr2(Clone)"));
		Assert.All(All("kentavr2(Clone)"), c => Assert.Equal(2, c.GetComponent<WaypointFollower2>().wayInd));
		Assert.Empty(All("kentavr3(Clone)"));
		// and waypoint 8, so the third group comes from sp3
		Run("wait 4");
		Assert.NotEmpty(All("kentavr3(Clone)"));
		Assert.All(All("kentavr3(Clone)"), c => Assert.Equal(3, c.GetComponent<WaypointFollower2>().wayInd));
	}

	[Fact]
	public void Scene27HydraSplitsInTwo()
	{
		Level(27);
		Run("wait 25");
		GameObject hydra = All("hydra(Clone)").Single();
		float scale = hydra.transform.localScale.x;
		Run("click Spell - Zeus");
		WaitFor(() => !hydra.activeSelf, 5);
		List<GameObject> heads = All("hydra(Clone)");
		Assert.Equal(2, heads.Count);
		Assert.All(heads, h => Assert.Equal(0.7f, h.transform.localScale.x / scale, 3));
		Assert.All(heads, h => Assert.True(h.GetComponent<WaypointFollower2>().speed > 0));
	}

	[Fact]
	public void Scene27HydraSplitsOnlyTenTimes()
	{
		Level(27);
		Run("wait 25");
		int deaths = 0;
		for (List<GameObject> heads = All("hydra(Clone)"); heads.Count > 0 && deaths < 50; heads = All("hydra(Clone)"))
		{
			heads[0].GetComponent<Health2>().HealthUpdate(100000);
			deaths++;
			Run("wait 0.1");
		}
		// the first hydra and the two heads of each of ten splits
		Assert.Equal(21, deaths);
	}

	[Fact]
	public void Scene31TitanTurnsATowerToStoneEvery35Seconds()
	{
		Level(31);
		Fortify();
		Run("tap 220 557", "wait 0.5", "tap 245 653", "wait 0.5", "tap 220 211", "wait 0.5", "tap 245 307", "wait 0.5");
		Assert.Equal(2, Towers().Count);
		Run("wait 33");
		Assert.Empty(All("Stone"));
		Run("wait 7");
		GameObject stone = All("Stone").Single();
		Assert.Null(stone.GetComponent<TurretAI2>());
		Assert.Null(stone.GetComponent<BuildingSelection2>());
		Assert.Equal("basilisk_stone", stone.transform.Find("1/pikeman01_bone01/pikeman01").renderer.material.name);
		Assert.Single(Towers());
		Assert.Equal(2f, Find("titan(Clone)").GetComponent<WaypointFollower2>().speed);
		// the next cast skips the stone and takes the other tower
		Run("wait 37");
		Assert.Equal(2, All("Stone").Count);
		Assert.Empty(Towers());
	}
}
