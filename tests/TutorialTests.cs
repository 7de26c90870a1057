using UnityEngine;
using Xunit;

public class TutorialTests : Fresh
{
	static readonly string Won = Levels("4,3,2,1");

	// The tutorial panel's text key, or null while the panel is hidden.
	string Prompt()
	{
		GameObject t = Find("Tutorial");
		return t ? t.GetComponent<UILocalize>().key : null;
	}

	void Expect(int step, string prompt)
	{
		Assert.Equal(step, ServiceData.tutorStep);
		Assert.Equal(prompt, Prompt());
	}

	// A level string: 31 ratings, "0" past the ones given.
	static string Levels(string first)
	{
		string[] r = first.Split(',');
		return first + "," + string.Join(",", new string('0', 31 - r.Length).ToCharArray());
	}

	// Stand at step, with the level string, booted into scene.
	void BootAt(int scene, int step, string level)
	{
		Save("tutorStep", step);
		Save("level", level);
		Boot(scene);
	}

	[Fact]
	public void TutorialStepsRunFromTheMapThroughTheFirstLevel()
	{
		Boot();
		Run("click Button - New");
		Expect(1, "tutor1");
		Run("tap 500 400");
		Expect(2, "tutor2");
		Run("tap 500 400");
		Expect(4, "tutor3");
		Assert.NotNull(Find("arrow"));
		Run("tap 842 192");
		Expect(5, "tutor4");
		Run("click PowerUps/2", "click Button - PowerBuy");
		Expect(6, "tutor5");
		Assert.NotNull(Find("arrowPlay"));
		Run("click Button - Play");
		Assert.Equal(2, Application.loadedLevel);
		Expect(7, "tutor6");
		// spawning waits for the first tower
		Run("wait 8");
		Assert.Equal(0, SpawnPoint2.currentWave);
		Run("tap 220 557", "wait 0.5", "tap 245 653", "wait 0.1");
		Expect(8, null);
		Run("wait 22");
		Expect(9, "tutor7");
		Run("tap 220 211");
		Expect(10, "tutor8");
		Run("wait 0.5", "tap 245 307", "wait 0.1");
		Expect(11, "tutor9");
		Run("tap 800 384");
		Expect(12, null);
		Assert.Null(Find("Spell - Zeus"));
		for (int i = 0; i < 90 && ServiceData.tutorStep == 12; i++)
			Run("wait 1");
		Expect(13, "tutor10");
		Assert.Equal(5, SpawnPoint2.currentWave);
		Run("click Spell - Zeus");
		Expect(14, null);
		for (int i = 0; i < 90 && ServiceData.tutorStep == 14; i++)
			Run("wait 1");
		Expect(15, "tutor11");
		Assert.NotNull(Find("Panel - Win"));
	}

	[Fact]
	public void TalentStageRunsFromFifteenToTwentyOne()
	{
		Save("qwerty", 25);
		BootAt(1, 15, Won);
		Expect(15, "tutor11");
		Run("tap 500 400");
		Expect(16, "tutor12");
		Assert.NotNull(Find("arrowTal"));
		Run("click Button - Talents");
		Expect(17, "tutor13");
		Assert.Null(Find("arrowTal"));
		Run("click Talents/1", "click Button - BuyTalent");
		Expect(18, "tutor14");
		Assert.NotNull(Find("arrowScript"));
		Run("click Button - Close");
		Expect(19, "tutor15");
		Run("tap 500 400");
		// step 20 hides the panel and moves itself on to 21
		Expect(21, null);
		Assert.Equal(21, PlayerPrefs.GetInt("tutorStep"));
	}

	[Fact]
	public void ReloadRestartsAnInterruptedStage()
	{
		// steps 2..14: the map goes back to 4, a level to 7, either to 15 once map level 2 is open
		BootAt(1, 5, Levels("1"));
		Assert.Equal(4, ServiceData.tutorStep);
		BootAt(1, 2, Levels("1"));
		Assert.Equal(4, ServiceData.tutorStep);
		BootAt(2, 14, Levels("1"));
		Assert.Equal(7, ServiceData.tutorStep);
		BootAt(2, 12, Levels("2,1"));
		Assert.Equal(15, ServiceData.tutorStep);
		BootAt(1, 1, Levels("1"));
		Assert.Equal(1, ServiceData.tutorStep);
		// later stages by the level string (the menu draws no prompt, so 20 is not moved on)
		BootAt(33, 16, Levels("4,4,4,4,1"));
		Assert.Equal(20, ServiceData.tutorStep);
		BootAt(33, 21, Levels("4,4,4,4,4,1"));
		Assert.Equal(25, ServiceData.tutorStep);
		BootAt(33, 17, Levels("4,4,4,4,4,4,1"));
		Assert.Equal(17, ServiceData.tutorStep);
		Assert.Equal(17, PlayerPrefs.GetInt("tutorStep"));
	}

	[Fact]
	public void CloseMovesTheTutorialStep()
	{
		// below 7: back to 4 with the map arrow
		BootAt(1, 4, Levels("1"));
		Run("tap 842 192");
		Assert.Equal(5, ServiceData.tutorStep);
		Run("click Button - Close");
		Expect(4, "tutor3");
		Assert.NotNull(Find("arrow"));
		Assert.Null(Find("Panel - PopUpLevels"));
		// 17: back to 16 with the talent arrow
		BootAt(1, 16, Won);
		Run("click Button - Talents", "click Button - Close");
		Expect(16, "tutor12");
		Assert.NotNull(Find("arrowTal"));
		Assert.Null(Find("Panel - PopUpTalents"));
		// 18: on to 19; other steps stay
		BootAt(1, 18, Won);
		Run("click Button - Talents", "click Button - Close");
		Assert.Equal(19, ServiceData.tutorStep);
		BootAt(1, 21, Won);
		Run("tap 842 192", "click Button - Close");
		Assert.Equal(21, ServiceData.tutorStep);
	}

	[Fact]
	public void PlayIsIgnoredDuringTheTutorialExceptAtStepSix()
	{
		BootAt(1, 4, Levels("1"));
		Run("tap 842 192");
		Run("click Button - Play");
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(5, ServiceData.tutorStep);
		// finished tutorial: Play loads the level and keeps the step
		BootAt(1, 21, Won);
		Run("tap 535 192", "click Button - Play");
		Assert.Equal(3, Application.loadedLevel);
		Assert.Equal(21, ServiceData.tutorStep);
	}

	[Fact]
	public void TowerPanelOpensOnTheUnlockLevels()
	{
		Save("tutorStep", 21);
		Boot(7);
		Assert.NotNull(Find("Panel - Tower"));
		Assert.Equal("pikemenzeus", Find("LabelTower").GetComponent<UILocalize>().key);
		Assert.Equal("zeus", Find("SpriteTower").GetComponent<UISprite>().spriteName);
		Assert.Equal(0f, Time.timeScale);
		Boot(21);
		Assert.Equal("colossusapollo", Find("LabelTower").GetComponent<UILocalize>().key);
		Assert.Equal("appolon", Find("SpriteTower").GetComponent<UISprite>().spriteName);
		Boot(16);
		Assert.Equal("heroesposeidon", Find("LabelTower").GetComponent<UILocalize>().key);
		// map level 16 only opens an upgrade (column 0), map level 7 nothing
		foreach (int scene in new[] { 17, 8 })
		{
			Boot(scene);
			Assert.Null(Find("Panel - Tower"));
			Assert.NotNull(Find("Panel - GameMenu"));
			Assert.Equal(1f, Time.timeScale);
		}
	}
}
