using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The game's state and its save. Everything is static so every script reads it directly; Awake on
/// the persistent "__SaveLoad(Clone)" object loads the save from PlayerPrefs and hands the saved
/// sound and music choice to the AudioManager beside it.
/// </summary>
public class ServiceData : MonoBehaviour {
	public const int levelsCount = 31;

	// True while there is no save; NewGame starts one.
	public static bool isNew = true;
	// One rating per map level, comma-separated: "0" locked, "1" open, "2".."4" won on easy, medium, hard.
	public static string level;
	// The gem balance, in gems; a new save starts with enough for the tutorial's power-up.
	public static int qwerty;
	private const int startGems = 10;
	public static int difficulty = 1;
	public static int power = 1;
	public static int tutorStep = 1;
	// Counts won levels for the rate prompt; -1 once the prompt is stopped.
	public static int rater;
	public static string language = "English";
	// The gold of the level being played; not saved.
	public static int money;
	// 1 only after a bought gem pack.
	public static int isDonator;
	public static bool isPremium = false;

	public static bool[] powerUps = new bool[4];
	// Shorter cooldown, more start gold, stronger target, stronger army.
	public static int[] powerUpPrices = { 5, 5, 5, 5 };
	public static bool[] levelTweet = new bool[levelsCount];
	public static bool[] levelFB = new bool[levelsCount];

	public static List<TalentSummary> talents = new List<TalentSummary>();
	// 1 until the talent is bought, then the factor its text states.
	public static float[] talentsEffects = new float[20];
	private static float[] talentFactors = {
		1.1f, 0.9f, 1.15f, 0.9f, 1.35f, 0.9f, 0.85f, 1.2f, 1.15f, 0.85f,
		1.1f, 0.85f, 2f, 1.15f, 1.2f, 0.75f, 1.3f, 1.2f, 1.5f, 2f
	};
	private static int[] talentPrices = {
		10, 10, 20, 20, 30, 10, 20, 30, 10, 10,
		20, 20, 10, 10, 10, 20, 10, 10, 10, 30
	};
	private static string[] talentPrev = {
		"", "", "1", "2", "3/4", "", "6", "5/7", "", "",
		"9", "10", "", "", "", "14/15", "", "", "", "16"
	};

	// Starting gold by difficulty (easy, medium, hard) and map level.
	public static int[,] levelsMoney = {
		{ 300, 300, 300, 320, 320, 320, 340, 340, 340, 360, 360, 360, 380, 380, 380, 400, 400, 400, 420, 420, 420, 440, 440, 440, 460, 460, 460, 480, 480, 480, 500 },
		{ 250, 250, 250, 270, 270, 270, 290, 290, 290, 310, 310, 310, 330, 330, 330, 350, 350, 350, 370, 370, 370, 390, 390, 390, 410, 410, 410, 430, 430, 430, 450 },
		{ 200, 200, 200, 220, 220, 220, 240, 240, 240, 260, 260, 260, 280, 280, 280, 300, 300, 300, 320, 320, 320, 340, 340, 340, 360, 360, 360, 380, 380, 380, 400 }
	};
	// For Guard1..Guard5 the map level from which upgrade 1, upgrade 2, specialisation 1 and 2 open.
	public static int[,] towerLevels = {
		{ 2, 4, 6, 11 },
		{ 3, 5, 8, 12 },
		{ 4, 7, 10, 13 },
		{ 9, 12, 14, 15 },
		{ 16, 18, 20, 19 }
	};

	public static float zeusCooldown = 40f;
	public static float zeusDamage = 50f;
	public static int zeusTick = 5;
	public static float poseidonCooldown = 40f;
	public static float poseidonMult = 2f;
	public static float poseidonSpeed = 1f;
	public static float poseidonTime = 10f;
	public static float apolloCooldown = 40f;
	public static float apolloMult = 2f;
	public static float apolloTime = 10f;
	public static float gefestCooldown = 30f;
	public static float gefestDamage = 300f;
	public static float gefestRange = 10f;
	public static float heliosCooldown = 40f;
	public static float heliosDamage = 10f;
	public static int heliosTick = 5;
	public static float heliosTime = 5f;
	public static int heliosTimeTick = 1;

	void Awake(){
		Load();
		AudioManager am = GetComponent<AudioManager>();
		if(am){
			am.soundActive = PlayerPrefs.GetInt("sound", 0) == 0;
			am.musicActive = PlayerPrefs.GetInt("music", 0) == 0;
			am.TuneSound();
			am.TuneMusic();
		}
		Localization.language = language;
	}

	public static void Load(){
		isNew = !PlayerPrefs.HasKey("level");
		level = PlayerPrefs.GetString("level", NewLevels());
		qwerty = PlayerPrefs.GetInt("qwerty", startGems);
		difficulty = PlayerPrefs.GetInt("difficulty", 1);
		power = PlayerPrefs.GetInt("power", 1);
		tutorStep = PlayerPrefs.GetInt("tutorStep", 1);
		rater = PlayerPrefs.GetInt("rater", 0);
		language = PlayerPrefs.GetString("language", "English");
		isDonator = PlayerPrefs.GetInt("isDonator", 0);
		string tweets = PlayerPrefs.GetString("levelTweet", "");
		for(int i = 0; i < levelsCount; i++) levelTweet[i] = i < tweets.Length && tweets[i] == '1';
		LoadPowerUps();
		string bought = PlayerPrefs.GetString("talents", "");
		talents = new List<TalentSummary>();
		for(int i = 0; i < talentPrices.Length; i++){
			talents.Add(new TalentSummary(i + 1, talentPrices[i], talentPrev[i]));
			talents[i].available = i < bought.Length && bought[i] == '1';
		}
		UpdateEffects();
	}

	private static string NewLevels(){
		string[] levels = new string[levelsCount];
		for(int i = 0; i < levelsCount; i++) levels[i] = i == 0 ? "1" : "0";
		return string.Join(",", levels);
	}

	/// <summary>
	/// Starts a save: map level 1 open, tutorial at step 1, no talents and no power-ups.
	/// </summary>
	public static void NewGame(){
		isNew = false;
		level = NewLevels();
		tutorStep = 1;
		rater = 0;
		for(int i = 0; i < levelsCount; i++) levelTweet[i] = levelFB[i] = false;
		for(int i = 0; i < talents.Count; i++) talents[i].available = false;
		for(int i = 0; i < powerUps.Length; i++) powerUps[i] = false;
		UpdateEffects();
		PlayerPrefs.SetString("level", level);
		PlayerPrefs.SetInt("tutorStep", tutorStep);
		PlayerPrefs.SetInt("rater", rater);
		PlayerPrefs.SetInt("qwerty", qwerty);
		SaveTweet();
		SaveTalentFlags();
		SavePowerUps();
	}

	/// <summary>
	/// Records a win of scene level on difficulty: the rating rises to difficulty + 1 when higher,
	/// the next level opens and 10 gems per difficulty step gained are added.
	/// </summary>
	public static void SaveLevel(int level, int difficulty){
		string[] levels = ServiceData.level.Split(',');
		int index = level - 2;
		int rating = int.Parse(levels[index]);
		if(difficulty + 1 > rating){
			qwerty += 10 * (difficulty + 1 - rating);
			levels[index] = (difficulty + 1).ToString();
		}
		if(index + 1 < levels.Length && levels[index + 1] == "0") levels[index + 1] = "1";
		ServiceData.level = string.Join(",", levels);
		if(rater != -1) rater++;
		PlayerPrefs.SetString("level", ServiceData.level);
		PlayerPrefs.SetInt("qwerty", qwerty);
		PlayerPrefs.SetInt("rater", rater);
		PlayerPrefs.Save();
	}

	public static int ConvertToGems(int qwerty){
		return qwerty;
	}

	public static void SaveQwerty(int gems){
		qwerty += gems;
		PlayerPrefs.SetInt("qwerty", qwerty);
		PlayerPrefs.Save();
	}

	public static void SaveDifficulty(int value){
		difficulty = value;
		PlayerPrefs.SetInt("difficulty", value);
		PlayerPrefs.Save();
	}

	public static void SavePower(int value){
		power = value;
		PlayerPrefs.SetInt("power", value);
		PlayerPrefs.Save();
	}

	public static void SaveTutor(int value){
		tutorStep = value;
		PlayerPrefs.SetInt("tutorStep", value);
		PlayerPrefs.Save();
	}

	public static void SaveRate(int value){
		rater = value;
		PlayerPrefs.SetInt("rater", value);
		PlayerPrefs.Save();
	}

	public static void SaveLang(string value){
		language = value;
		PlayerPrefs.SetString("language", value);
		PlayerPrefs.Save();
	}

	// 0 for on, 1 for off.
	public static void SaveSound(int value){
		PlayerPrefs.SetInt("sound", value);
		PlayerPrefs.Save();
	}

	public static void SaveMusic(int value){
		PlayerPrefs.SetInt("music", value);
		PlayerPrefs.Save();
	}

	public static void SaveTweet(){
		PlayerPrefs.SetString("levelTweet", Flags(levelTweet));
		PlayerPrefs.Save();
	}

	public static void SavePowerUps(){
		PlayerPrefs.SetString("powerUps", Flags(powerUps));
		PlayerPrefs.Save();
	}

	public static void LoadPowerUps(){
		string saved = PlayerPrefs.GetString("powerUps", "");
		for(int i = 0; i < powerUps.Length; i++) powerUps[i] = i < saved.Length && saved[i] == '1';
	}

	/// <summary>
	/// Marks talent index (0-based) bought, or none for -1, then recomputes the factors and saves.
	/// </summary>
	public static void SaveTalents(int index){
		if(index >= 0) talents[index].available = true;
		UpdateEffects();
		SaveTalentFlags();
	}

	/// <summary>
	/// Unmarks every talent and gives the gems paid for them back.
	/// </summary>
	public static void ResetTalents(){
		for(int i = 0; i < talents.Count; i++){
			if(talents[i].available) qwerty += talents[i].price;
			talents[i].available = false;
		}
		UpdateEffects();
		PlayerPrefs.SetInt("qwerty", qwerty);
		SaveTalentFlags();
	}

	private static void UpdateEffects(){
		for(int i = 0; i < talentsEffects.Length; i++){
			talentsEffects[i] = i < talents.Count && talents[i].available ? talentFactors[i] : 1f;
		}
	}

	private static void SaveTalentFlags(){
		bool[] bought = new bool[talents.Count];
		for(int i = 0; i < bought.Length; i++) bought[i] = talents[i].available;
		PlayerPrefs.SetString("talents", Flags(bought));
		PlayerPrefs.Save();
	}

	private static string Flags(bool[] flags){
		char[] chars = new char[flags.Length];
		for(int i = 0; i < flags.Length; i++) chars[i] = flags[i] ? '1' : '0';
		return new string(chars);
	}
}
