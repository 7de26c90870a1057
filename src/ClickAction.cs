/*
 * Drives every menu and in-game button: each instance picks its behaviour from the inspector-set
 * `action` value. `OnEnable` syncs the button's look to saved state in ServiceData (dimming,
 * hiding, colouring, labels). `OnClick` first plays the click sound, then acts: it swaps panels
 * through UIController, advances tutorial steps, changes time scale, buys items, or calls social
 * and store plugins. It ends by calling `OnEnable` again so the button shows the state it just
 * changed. Static fields carry data between separate buttons: a power-up chosen by one button is
 * bought by another, and tutorial arrows found once are reused by all instances.
 */
using System;
using UnityEngine;

public class ClickAction : MonoBehaviour {
	/// <summary>
	/// Chosen in the inspector; every switch in this class branches on it, and any value a switch
	/// does not list does nothing there apart from the click sound.
	/// </summary>
	public  ActionType 	action;
	/// <summary>
	/// Tween on the first child, fetched again in each spell branch before use; spells hide that
	/// child's alpha when not selected and fade it out after selection.
	/// </summary>
	private TweenAlpha 	twa;
	/// <summary>
	/// One-based power-up number parsed from the name of the last clicked PowerClick button; zero
	/// until one is clicked, which is why the PowerBuy refresh bails out on zero.
	/// </summary>
	private static int 		powerUpIndex;
	/// <summary>
	/// The PowerClick button last clicked, kept so a later PowerBuy click can grey out and disable
	/// that icon after the purchase.
	/// </summary>
	private static GameObject	pwrup;			
	
	/// <summary>
	/// Whether double speed is on; static so it survives panels being re-enabled and lets Pause
	/// restore 2x instead of 1x when resuming.
	/// </summary>
	public static bool   		speed;
	/// <summary>
	/// Tutorial arrow objects, looked up by name with GameObject.Find the first time they are
	/// needed and cached in static fields shared by all instances.
	/// </summary>
	private static GameObject 	arrow;
	private static GameObject 	arrowPlay;
	public  static GameObject 	arrowTal;
	public  static GameObject 	arrowScript;
	public  static GameObject 	arrowStat;
	public  static GameObject 	arrowSpell;
	
	
	public enum ActionType {
		New,
		Continue,		
		Sound,
		Music,
		Language,
		MoreApps,
		FBInvite,		
		Close,
		NewConfirmed,
		Scriptorium,
		Share,		
		Shop,
		Talents,
		Levels,
		Shop1,
		Shop2,
		Shop3,
		Shop4,
		Shop5,
		BuyTalent,
		ClosePrev,
		Easy,
		Medium,
		Hard,
		Play,
		Spell1,
		Spell2,
		Spell3,
		Spell4,
		Spell5,
		PowerClick,
		PowerBuy,
		SpeedUp,
		Pause,
		Tweet,
		Settings,
		Reset,
		ConfirmReset,
		FBShare,
		Rate,
		Later,
		Never,
		ClosePlay
	}
	
	/// <summary>
	/// Unity calls this each time the button becomes active; OnClick and Enable also call it to
	/// refresh. Every branch only reads saved state and sets visuals, colliders or labels; nothing
	/// is saved here apart from the time scale in SpeedUp.
	/// </summary>
	void OnEnable(){
		switch (action) {
			case ActionType.Tweet:
				// Level 0 means no level has been chosen yet. Otherwise level - 2 indexes the
				// per-level flags: picking map button "3" sets MapGUI.level to 4, which reads
				// index 2.
				if (MapGUI.level == 0) return;
				// A level that was already tweeted gets a dimmed button that can't be clicked, so
				// each level can be shared once.
				if(ServiceData.levelTweet[MapGUI.level - 2]){
					collider.enabled = false;
					GetComponent<UISprite>().alpha = 0.5f;
				}else{
					collider.enabled = true;
					GetComponent<UISprite>().alpha = 1;
				}
				break;
			case ActionType.FBShare:
				if (MapGUI.level == 0) return;
				// Same once-per-level rule as Tweet, but using the Facebook flags.
				if(ServiceData.levelFB[MapGUI.level - 2]){
					collider.enabled = false;
					GetComponent<UISprite>().alpha = 0.5f;
				}else{
					collider.enabled = true;
					GetComponent<UISprite>().alpha = 1;
				}
				break;			
			case ActionType.Continue: 
				// With no saved game, Continue is shown at half alpha with its collider off.
				if(ServiceData.isNew){
					collider.enabled = false;
					GetComponent<UISprite>().alpha = 0.5f;
				}else{
					collider.enabled = true;
					GetComponent<UISprite>().alpha = 1;
				}
				break;
			case ActionType.Sound: 
				// Sound and music buttons only change alpha; they stay clickable so the player can
				// toggle them back.
				if(!OptionsMenu.am.soundActive){
					GetComponent<UISprite>().alpha = 0.5f;
				}else{
					GetComponent<UISprite>().alpha = 1;
				}
				break;
			case ActionType.Music: 
				if(!OptionsMenu.am.musicActive){
					 GetComponent<UISprite>().alpha = 0.5f; 
				}else{
					 GetComponent<UISprite>().alpha = 1;  
				}
				break;
			case ActionType.Language:
				// Loads the saved language into Localization first, then shows the matching flag
				// sprite; any language other than the two checked leaves the sprite as it is.
				Localization.language = ServiceData.language;
				if(Localization.language == "English"){
					gameObject.GetComponent<UISprite>().spriteName = "ENG";
				}else if(Localization.language == "Russian"){
					gameObject.GetComponent<UISprite>().spriteName = "RU";
				}				
				break;
			case ActionType.Shop:				
				// The shop button label shows the gem balance that ServiceData.ConvertToGems
				// returns for ServiceData.qwerty.
				transform.GetComponentInChildren<UILabel>().text = ServiceData.ConvertToGems(ServiceData.qwerty).ToString();
				break;
			case ActionType.BuyTalent:
				// No talent is selected yet, so the price label stays unchanged.
				if(TalentClick.talent == null) return;
				transform.GetChild(0).GetComponent<UILabel>().text = TalentClick.talent.price.ToString();
				break;
			case ActionType.PowerClick:
				// The object's name must parse as the one-based power-up number; "2" gives ix 1.
				// During the tutorial (step below 15) only that power-up is visible.
				int ix = int.Parse(name) - 1;
				if(ix != 1 && ServiceData.tutorStep <15){
							GetComponent<UISprite>().enabled = false;
				}else{
							GetComponent<UISprite>().enabled = true;
				}
				// A power-up already bought is greyed and unclickable, so it can't be bought
				// twice.
				if(!ServiceData.powerUps[ix]){
							collider.enabled = true;
							GetComponent<UISprite>().color = Color.white;				
				}else{
							collider.enabled = false;
							GetComponent<UISprite>().color = Color.gray;
				}
				break;
			case ActionType.PowerBuy:
				// Zero means no PowerClick has run yet, and powerUpIndex - 1 would be -1.
				if(powerUpIndex == 0) return;
				transform.GetChild(0).GetComponent<UILabel>().text = ServiceData.powerUpPrices[powerUpIndex-1].ToString();
				break;
			case ActionType.Levels:
				// The parent's name is the one-based map level, and ServiceData.level holds a
				// comma-separated star value per level. Each child variant switches itself off
				// unless its name matches that value: 0 lock, 1 normal, 2 bronze, 3 silver, 4
				// gold. With "3", only the object whose name contains "silver" stays active.
				int levelNumber = int.Parse(transform.parent.name);
				string[] stars = ServiceData.level.Split(','); 
				if(stars[levelNumber - 1] == "0" && !gameObject.name.Contains("lock")){
					gameObject.SetActive(false);
				}
				if(stars[levelNumber - 1] == "1" && !gameObject.name.Contains("normal")){
					gameObject.SetActive(false);
				}else if(stars[levelNumber - 1] == "2" && !gameObject.name.Contains("bronze")){
					gameObject.SetActive(false);					
				}else if(stars[levelNumber - 1] == "3" && !gameObject.name.Contains("silver")){
					 gameObject.SetActive(false);				
				}else if(stars[levelNumber - 1] == "4" && !gameObject.name.Contains("gold")){
					 gameObject.SetActive(false);					
				}
				// A locked level keeps its lock sprite but its 2D collider is turned off, so it
				// can't be clicked.
				if(stars[levelNumber - 1] == "0" && gameObject.name.Contains("lock")){
					 collider2D.enabled = false;
				}
				break;
			case ActionType.Easy:
				// The three difficulty buttons are hidden and unclickable until tutorial step 15.
				// The label of the saved difficulty (1 easy, 2 medium, 3 hard) turns white and the
				// other labels black.
				if(ServiceData.tutorStep <15){
							GetComponent<UISprite>().enabled = false;							
							collider.enabled = false;
							transform.GetChild(0).GetComponent<UILabel>().enabled = false;							
				}else{
							GetComponent<UISprite>().enabled = true;							
							collider.enabled = true;
							transform.GetChild(0).GetComponent<UILabel>().enabled = true;							
				}
				if(ServiceData.difficulty == 1){ 
					transform.GetChild(0).GetComponent<UILabel>().color = Color.white;
				}else{
					transform.GetChild(0).GetComponent<UILabel>().color = Color.black;
				}
				break;
			case ActionType.Medium:
				if(ServiceData.tutorStep <15){
							GetComponent<UISprite>().enabled = false;							
							collider.enabled = false;
							transform.GetChild(0).GetComponent<UILabel>().enabled = false;							
				}else{
							GetComponent<UISprite>().enabled = true;							
							collider.enabled = true;
							transform.GetChild(0).GetComponent<UILabel>().enabled = true;							
				}
				if(ServiceData.difficulty == 2){ 
					transform.GetChild(0).GetComponent<UILabel>().color = Color.white;
				}else{
					transform.GetChild(0).GetComponent<UILabel>().color = Color.black;
				}
				break;
			case ActionType.Hard:
				if(ServiceData.tutorStep <15){
							GetComponent<UISprite>().enabled = false;							
							collider.enabled = false;
							transform.GetChild(0).GetComponent<UILabel>().enabled = false;							
				}else{
							GetComponent<UISprite>().enabled = true;							
							collider.enabled = true;
							transform.GetChild(0).GetComponent<UILabel>().enabled = true;							
				}
				if(ServiceData.difficulty == 3){ 
					transform.GetChild(0).GetComponent<UILabel>().color = Color.white;
				}else{
					transform.GetChild(0).GetComponent<UILabel>().color = Color.black;
				}
				break;			
			case ActionType.Spell1:
				// ServiceData.power holds the selected spell, 1 to 5. Each other spell button gets
				// a grey default colour, and its child tween is zeroed and rewound so the child
				// stays invisible.
				if(ServiceData.power != 1){
					GetComponent<UIButton>().defaultColor = Color.gray;
					twa = transform.GetChild(0).GetComponent<TweenAlpha>();
					twa.from = 0; twa.to = 0; twa.duration = 0; twa.delay = 0; twa.ResetToBeginning();
				}else{GetComponent<UIButton>().defaultColor = Color.white;}
				// UpdateColor(false) applies the new default colour right away, without waiting
				// for a hover or press state change.
				GetComponent<UIButton>().UpdateColor(false);
				break;
			case ActionType.Spell2:
				if(ServiceData.power != 2){
					GetComponent<UIButton>().defaultColor = Color.gray;
					twa = transform.GetChild(0).GetComponent<TweenAlpha>();
					twa.from = 0; twa.to = 0; twa.duration = 0; twa.delay = 0; twa.ResetToBeginning();
				}else{GetComponent<UIButton>().defaultColor = Color.white;}
				GetComponent<UIButton>().UpdateColor(false);
				break;
			case ActionType.Spell3:
				if(ServiceData.power != 3){
					GetComponent<UIButton>().defaultColor = Color.gray;
					twa = transform.GetChild(0).GetComponent<TweenAlpha>();
					twa.from = 0; twa.to = 0; twa.duration = 0; twa.delay = 0; twa.ResetToBeginning();
				}else{GetComponent<UIButton>().defaultColor = Color.white;}
				GetComponent<UIButton>().UpdateColor(false);
				break;
			case ActionType.Spell4:
				if(ServiceData.power != 4){
					GetComponent<UIButton>().defaultColor = Color.gray;
					twa = transform.GetChild(0).GetComponent<TweenAlpha>();
					twa.from = 0; twa.to = 0; twa.duration = 0; twa.delay = 0; twa.ResetToBeginning();
				}else{GetComponent<UIButton>().defaultColor = Color.white;}
				GetComponent<UIButton>().UpdateColor(false);
				break;
			case ActionType.Spell5:
				if(ServiceData.power != 5){
					GetComponent<UIButton>().defaultColor = Color.gray;twa = transform.GetChild(0).GetComponent<TweenAlpha>();
					twa.from = 0; twa.to = 0; twa.duration = 0; twa.delay = 0; twa.ResetToBeginning();
				}else{GetComponent<UIButton>().defaultColor = Color.white;}
				GetComponent<UIButton>().UpdateColor(false);
				break;
			case ActionType.SpeedUp:
				// Reapplies the saved speed when the button reappears: 2x with the pulsing scale
				// tween, or 1x with the scale reset to one.
				if(speed){
					GetComponent<TweenScale>().enabled = true;
					Time.timeScale = 2;
				}else{
					GetComponent<TweenScale>().enabled = false;
					transform.localScale = Vector3.one;
					Time.timeScale = 1;
				}
				break;
		}
	}
	
	/// <summary>
	/// Public entry points so other scripts or UI events can trigger the private Unity message
	/// handlers.
	/// </summary>
	public void Enable(){
		OnEnable();
	}
	public void Click(){
		OnClick();
	}
	void OnClick(){
		// The click sound plays first for every action, including ones that return early.
		OptionsMenu.am.Play(OptionsMenu.am.button_click1);
		switch (action) {
			case ActionType.ClosePlay:
				// Back from the pause panel to the game HUD: time runs at 1x again and both
				// BuildingManager2 flags are cleared.
				UIController.current.gameObject.SetActive(false);
				UIController.current = UIController.GetPanel(PanelType.Type.GameMenu);
				UIController.current.gameObject.SetActive(true);
				Time.timeScale = 1;
				BuildingManager2.paused = false;
				BuildingManager2.click = false;
				break;  
			case ActionType.Rate:
				if(UIController.previous) UIController.previous.gameObject.SetActive(false);
				// Rate and Never both save -1, while Later saves 0.
				ServiceData.SaveRate(-1);
				Application.OpenURL ("market://details?id=greece.defense");			
				break;  
			case ActionType.Later:
				if(UIController.previous) UIController.previous.gameObject.SetActive(false);
				ServiceData.SaveRate(0);
				break;  
			case ActionType.Never:
				if(UIController.previous) UIController.previous.gameObject.SetActive(false);
				ServiceData.SaveRate(-1);
				break;  
			case ActionType.Reset:
				if(UIController.previous) UIController.previous.gameObject.SetActive(false);
				// Reset only opens the confirmation popup; the actual reset happens in
				// ConfirmReset.
				UIController.previous = UIController.GetPanel(PanelType.Type.PopUpNewGame);
				UIController.previous.gameObject.SetActive(true);
				break;
			case ActionType.ConfirmReset:
				if(UIController.previous) UIController.previous.gameObject.SetActive(false);
				if(UIController.popUp) UIController.popUp.gameObject.SetActive(false);
				// After resetting talents, the buy button's label is found by name and refreshed
				// with the new gem balance.
				ServiceData.ResetTalents();
				GameObject.Find("Button - Buy").GetComponentInChildren<UILabel>().text = ServiceData.ConvertToGems(ServiceData.qwerty).ToString();
				break;
			case ActionType.Tweet:
					// Disables the button right away and marks the level as tweeted before
					// posting, so a second click can't post twice. The message uses level - 1, the
					// number shown on the map.
					collider.enabled = false;
					GetComponent<UISprite>().alpha = 0.5f;
					ServiceData.levelTweet[MapGUI.level - 2] = true;
					TwitterSNS.Instance().PostMessage("I passed lvl "+(MapGUI.level-1)+" in Greece Defense. Did you? - https://play.google.com/store/apps/details?id=greece.defense");
				break;
			case ActionType.Spell1: 
				// Saves the spell choice, lets the parent UpdateSpells refresh its siblings, then
				// fades the child from 1 to 0 over 2 s after a 2 s delay. The OnEnable at the end
				// keeps this button white.
				ServiceData.SavePower(1);
				transform.parent.GetComponent<UpdateSpells>().Click();
				twa = transform.GetChild(0).GetComponent<TweenAlpha>();
				twa.from = 1; twa.to = 0; twa.duration = 2; twa.delay = 2; twa.ResetToBeginning();
				twa.enabled = true;
				break;
			case ActionType.Spell2: 
				ServiceData.SavePower(2);
				transform.parent.GetComponent<UpdateSpells>().Click();
				twa = transform.GetChild(0).GetComponent<TweenAlpha>();
				twa.from = 1; twa.to = 0; twa.duration = 2; twa.delay = 2; twa.ResetToBeginning();
				twa.enabled = true;
				break;
			case ActionType.Spell3: 
				ServiceData.SavePower(3);
				transform.parent.GetComponent<UpdateSpells>().Click();
				twa = transform.GetChild(0).GetComponent<TweenAlpha>();
				twa.from = 1; twa.to = 0; twa.duration = 2; twa.delay = 2; twa.ResetToBeginning();
				twa.enabled = true;
				break;
			case ActionType.Spell4: 
				ServiceData.SavePower(4);
				transform.parent.GetComponent<UpdateSpells>().Click();
				twa = transform.GetChild(0).GetComponent<TweenAlpha>();
				twa.from = 1; twa.to = 0; twa.duration = 2; twa.delay = 2; twa.ResetToBeginning();
				twa.enabled = true;
				break;
			case ActionType.Spell5: 
				ServiceData.SavePower(5);
				transform.parent.GetComponent<UpdateSpells>().Click();
				twa = transform.GetChild(0).GetComponent<TweenAlpha>();
				twa.from = 1; twa.to = 0; twa.duration = 2; twa.delay = 2; twa.ResetToBeginning();
				twa.enabled = true;
				break;
			case ActionType.New: 	
				// A fresh game is only initialised when there is no save. In both cases time is
				// reset, power-ups are loaded, and scene 1 is loaded.
				if(ServiceData.isNew){
					ServiceData.NewGame();				
				}
				Time.timeScale = 1;
				ServiceData.LoadPowerUps();
				if(UIController.popUp) UIController.popUp.gameObject.SetActive(false);
				UIController.current.gameObject.SetActive(false);
				// After the tutorial (step 15 or more) the map panel becomes current and its
				// scriptorium and talent arrows are hidden. Before that step, the new scene starts
				// with no panel switched on here.
				if(ServiceData.tutorStep >= 15){
					UIController.current = UIController.GetPanel(PanelType.Type.MapMenu);
					UIController.current.gameObject.SetActive(true);
					if(!arrowScript) 	arrowScript 	= GameObject.Find ("arrowScript");
					if(!arrowTal) 			arrowTal 	= GameObject.Find ("arrowTal");
					arrowScript.SetActive (false);
					arrowTal.SetActive (false);
				}
				Tutorial.preload = true;
				OptionsMenu.am.PlayLoop(OptionsMenu.am.menu_music);
				Application.LoadLevel(1);
				break;
			case ActionType.Sound:
				OptionsMenu.am.soundActive = !OptionsMenu.am.soundActive;
				OptionsMenu.am.TuneSound();
				// Saves 0 when sound is on and 1 when muted; music below uses the same encoding.
				ServiceData.SaveSound(OptionsMenu.am.soundActive ? 0 : 1);
				break;
			case ActionType.Music: 
				OptionsMenu.am.musicActive = !OptionsMenu.am.musicActive;
				OptionsMenu.am.TuneMusic();
				ServiceData.SaveMusic(OptionsMenu.am.musicActive ? 0 : 1);
				break;
			case ActionType.Language: 
				byte[] data = null;
				// Reloads the localisation CSV from Resources (null if the asset is missing), then
				// toggles between the two supported languages and saves the result.
				TextAsset file = Resources.Load<TextAsset>("Localization");
				if (file != null)
				    data = file.bytes;
				Localization.LoadCSV(data);
				if(Localization.language == "English"){
					Localization.language = "Russian";					
				}else if(Localization.language == "Russian"){
					Localization.language = "English";
				}
				ServiceData.SaveLang(Localization.language);
				break;
			case ActionType.MoreApps:
				AdmobAd.Instance().LoadInterstitialAd();
				break;			
			case ActionType.FBInvite:
				FacebookSNS.Instance().Login();
				// Logs in, then requests the invitable friends list from the Graph API; handling
				// the response is not done here.
				FacebookSNS.Instance().RequestGraph ("1", "GET", "me/invitable_friends", null);
				break;
			case ActionType.FBShare:
					collider.enabled = false;
					GetComponent<UISprite>().alpha = 0.5f;
					ServiceData.levelFB[MapGUI.level - 2] = true;
					FacebookSNS.Instance().PostStoryWithFeedDialog(null, "Greece Defense", "Dark shadow looms over the peaceful lands of Greece.", "I passed Level "+(MapGUI.level-1)+" in Greece Defense. Did you?" , "https://play.google.com/store/apps/details?id=greece.defense", "http://i.imgur.com/mpiqavi.png", null);
				break;		
			case ActionType.Close: 		
				// Tutorial steps change as popups close: any step below 7 goes back to 4 and
				// re-shows the map arrow, 17 goes back to 16 and re-shows the talent arrow, and 18
				// moves on to 19.
				if(ServiceData.tutorStep < 7) { 
					ServiceData.SaveTutor(4);  FindObjectOfType<MapGUI>().arrow.SetActive(true);
				} else if(ServiceData.tutorStep == 17){
					arrowTal.SetActive (true);
					ServiceData.SaveTutor(16);
				} else if(ServiceData.tutorStep == 18){
					ServiceData.SaveTutor(19);
				}
				if(UIController.previous) UIController.previous.gameObject.SetActive(false);
				if(UIController.popUp) UIController.popUp.gameObject.SetActive(false);
				break;
			case ActionType.ClosePrev: 		
				if(UIController.previous) UIController.previous.gameObject.SetActive(false);
				break;	
			case ActionType.Scriptorium:
				// arrowScript must already be cached, which happens in New or is set from outside,
				// before this runs.
				arrowScript.SetActive (false);
				if(UIController.previous != null) UIController.previous.gameObject.SetActive(false);	
				if(UIController.popUp) UIController.popUp.gameObject.SetActive(false);
				UIController.popUp = UIController.GetPanel(PanelType.Type.PopUpScript);
				UIController.popUp.gameObject.SetActive(true);
				break;
			case ActionType.Share: 		
				SendMail("Please check out this great game!", "https://play.google.com/store/apps/details?id=com.pelnonia.gd");
				break;	
			case ActionType.Settings:
				UIController.current.gameObject.SetActive(false);
				UIController.current = UIController.GetPanel(PanelType.Type.Settings);
				UIController.current.gameObject.SetActive(true);
				break;
			case ActionType.NewConfirmed:
				UIController.current.gameObject.SetActive(false);
				UIController.current = UIController.GetPanel(PanelType.Type.MainMenu);
				UIController.current.gameObject.SetActive(true);
				break;
			case ActionType.Play:
				// Play only proceeds at tutorial step 6 or from step 20 on; every other step
				// ignores the click.
				if(ServiceData.tutorStep != 6 && ServiceData.tutorStep < 20) return;
				AdmobAd.Instance().HideBannerAd();
				Tutorial.preload = true;
				if(UIController.popUp != null) UIController.popUp.gameObject.SetActive(false);
				if(UIController.previous != null) UIController.previous.gameObject.SetActive(false);
				Time.timeScale = 1;
				speed = false;
				UIController.current.gameObject.SetActive(false);
				UIController.current = UIController.GetPanel(PanelType.Type.GameMenu);
				UIController.current.gameObject.SetActive(true);
				if(!arrowStat) 	arrowStat 	= GameObject.Find ("arrowStat");
				if(!arrowSpell) arrowSpell 	= GameObject.Find ("arrowSpell");
				arrowStat.SetActive (false);
				arrowSpell.SetActive (false);
				if(ServiceData.tutorStep < 15) ServiceData.SaveTutor(7);
				// Starting money = (levelsMoney[difficulty-1, level-2] + 50 if premium) ×
				// talentsEffects[12] × 1.5 if power-up 2 is owned, truncated to int. Example: base
				// 200, premium, effect 1.0, power-up owned gives (200+50)×1.0×1.5 = 375.
				ServiceData.money = (int)((ServiceData.levelsMoney[ServiceData.difficulty - 1, MapGUI.level - 2] +  (ServiceData.isPremium ? 50 : 0)) * ServiceData.talentsEffects[12] * (ServiceData.powerUps[1] ? 1.5f : 1));
				ServiceData.SaveTalents(-1);
				OptionsMenu.am.PlayLoop(OptionsMenu.am.game_music);				
				// The scene index equals MapGUI.level, so map button "1" (level 2) loads scene 2,
				// while scene 1 is the one New loads.
				Application.LoadLevel(MapGUI.level);
				break;				
			case ActionType.Talents:
				if(UIController.popUp) UIController.popUp.gameObject.SetActive(false);
				UIController.popUp = UIController.GetPanel(PanelType.Type.PopUpTalents);
				UIController.popUp.gameObject.SetActive(true);
				// At tutorial step 16, opening talents hides the talent arrow and moves the
				// tutorial to step 17.
				if(ServiceData.tutorStep == 16){
					arrowTal.SetActive (false);
					ServiceData.SaveTutor(17);
				}
				break;	
			case ActionType.Shop:
				if(UIController.previous != null) UIController.previous.gameObject.SetActive(false);
				if(UIController.popUp) UIController.popUp.gameObject.SetActive(false);
				UIController.popUp = UIController.GetPanel(PanelType.Type.PopUpShop);
				UIController.popUp.gameObject.SetActive(true);
				break;	
			case ActionType.Levels:
				// Map levels can't be clicked before tutorial step 4. Step 4 saves step 5 and
				// hides the map arrow.
				if(ServiceData.tutorStep < 4) return;
				if(ServiceData.tutorStep == 4) {
					ServiceData.SaveTutor(5);FindObjectOfType<MapGUI>().arrow.SetActive(false);
				}
				// Tutorial steps 6 through 19 block level selection; only the early steps and step
				// 20 on continue.
				if(ServiceData.tutorStep > 5 && ServiceData.tutorStep < 20) return;
				// Stores parent name + 1 as the level, which the Tweet, FBShare and Play indexing
				// (level - 2) and the description key (level - 1) rely on.
				MapGUI.level = int.Parse(transform.parent.name) + 1;
				if(UIController.previous != null) UIController.previous.gameObject.SetActive(false);
				if(UIController.popUp) UIController.popUp.gameObject.SetActive(false);
				UIController.popUp = UIController.GetPanel(PanelType.Type.PopUpLevels);
				UIController.popUp.gameObject.SetActive(true);
				if(!arrow) 			arrow 		= GameObject.Find ("arrow");
				// At step 5, until power-up 2 is owned, the arrow points at it; otherwise a
				// tutorial player moves to step 6 and the play arrow appears.
				if(ServiceData.tutorStep == 5 && !ServiceData.powerUps[1]){
							arrow.SetActive (true);
				}else{
							if(ServiceData.tutorStep < 15) ServiceData.SaveTutor(6);
							arrow.SetActive (false);
				}
				if(!arrowPlay) 	arrowPlay 	= GameObject.Find ("arrowPlay");
				if(ServiceData.tutorStep == 6){
							arrowPlay.SetActive (true);
				}else {
							arrowPlay.SetActive (false);
				}
				// Sets the level description key and toggles the object off and on, so the
				// localize component picks up the new key when it is re-enabled.
				GameObject desc = GameObject.Find ("Desc");
				desc.GetComponent<UILocalize>().key = "level"+(MapGUI.level - 1).ToString();					
				desc.SetActive(false);
				desc.SetActive(true);
				break;
			case ActionType.Easy: 
				// Besides saving the difficulty, it recolours the other two buttons, found by
				// object name, so only the selected label is white.
				transform.GetChild(0).GetComponent<UILabel>().color = Color.white; ServiceData.SaveDifficulty(1);
				GameObject.Find("Button - Hard").transform.GetChild(0).GetComponent<UILabel>().color = Color.black;
				GameObject.Find("Button - Medium").transform.GetChild(0).GetComponent<UILabel>().color = Color.black;
				break;
			case ActionType.Medium: 
				transform.GetChild(0).GetComponent<UILabel>().color = Color.white; ServiceData.SaveDifficulty(2);
				GameObject.Find("Button - Easy").transform.GetChild(0).GetComponent<UILabel>().color = Color.black;
				GameObject.Find("Button - Hard").transform.GetChild(0).GetComponent<UILabel>().color = Color.black;
				break;
			case ActionType.Hard: 
				transform.GetChild(0).GetComponent<UILabel>().color = Color.white; ServiceData.SaveDifficulty(3);
				GameObject.Find("Button - Easy").transform.GetChild(0).GetComponent<UILabel>().color = Color.black;
				GameObject.Find("Button - Medium").transform.GetChild(0).GetComponent<UILabel>().color = Color.black;
				break;
			case ActionType.Shop1:
					// Each shop tier starts an in-app purchase with its own product id; balance
					// changes are not handled in this method.
					GoogleIAB.Instance().Purchase("com.pelnonia.200cr");
				break;
			case ActionType.Shop2:
					GoogleIAB.Instance().Purchase("com.pelnonia.500cr");
				break;
			case ActionType.Shop3:
					GoogleIAB.Instance().Purchase("com.pelnonia.750cr");
				break;
			case ActionType.Shop4:
					GoogleIAB.Instance().Purchase("com.pelnonia.1000cr");
				break;
			case ActionType.Shop5:
					GoogleIAB.Instance().Purchase("com.pelnonia.2000cr");
				break;
			case ActionType.Pause:
				// A time scale of 0 means paused. Resuming restores 2x if speed is on and shows
				// the game HUD; pausing freezes time, sets the BuildingManager2 flags and shows
				// the pause panel.
				if(Time.timeScale == 0){
					Time.timeScale = speed ? 2 : 1;
					BuildingManager2.paused = false;
					BuildingManager2.click = false;
					UIController.current.gameObject.SetActive(false);
					UIController.current = UIController.GetPanel(PanelType.Type.GameMenu);
					UIController.current.gameObject.SetActive(true);
				}else {
					Time.timeScale = 0;
					BuildingManager2.paused = true;
					BuildingManager2.click = true;
					UIController.current.gameObject.SetActive(false);
					UIController.current = UIController.GetPanel(PanelType.Type.Pause);
					UIController.current.gameObject.SetActive(true);
	
				}
				break;
			case ActionType.SpeedUp: 
				// Only exactly 1x switches to 2x; any other scale switches back to 1x and stops
				// the pulse tween.
				if(Time.timeScale == 1){
					GetComponent<TweenScale>().enabled = true;
					Time.timeScale = 2;
					speed = true;
				}else{
					GetComponent<TweenScale>().enabled = false;
					transform.localScale = Vector3.one;
					Time.timeScale = 1;
					speed = false;
				}
				break;
			case ActionType.PowerBuy:
				// During the tutorial, buying moves the tutorial to step 6 and swaps the power-up
				// arrow for the play arrow. These cached arrows come from an earlier Levels click.
				if(ServiceData.tutorStep < 15) {
					ServiceData.SaveTutor(6);arrow.SetActive (false);arrowPlay.SetActive (true); 
				}
				if(UIController.previous) UIController.previous.gameObject.SetActive(false);
				// When the price is more than the current gem balance, the shop popup opens and
				// nothing is bought.
				if(ServiceData.powerUpPrices[powerUpIndex-1] > ServiceData.ConvertToGems(ServiceData.qwerty)){ 
					if(UIController.popUp) UIController.popUp.gameObject.SetActive(false);
					UIController.popUp = UIController.GetPanel(PanelType.Type.PopUpShop);
					UIController.popUp.gameObject.SetActive(true);
					return;
				}
				
				// Greys the icon remembered by the last PowerClick, marks the power-up owned,
				// subtracts its price and saves, in that order.
				pwrup.collider.enabled = false;
				pwrup.GetComponent<UISprite>().color = Color.gray;
				ServiceData.powerUps[powerUpIndex-1] = true;
				ServiceData.SaveQwerty(-ServiceData.powerUpPrices[powerUpIndex-1]);
				ServiceData.SavePowerUps();
				GoogleAnalytics.LogEvent("Power Up"+powerUpIndex, "Buy Power", MapGUI.level.ToString());
				break;
			case ActionType.PowerClick:
				powerUpIndex = int.Parse(name);
				// Stores the index before the tutorial check, so a blocked click still changes
				// what a later PowerBuy would buy. During the tutorial only power-up 2 opens the
				// buy panel.
				if(powerUpIndex != 2 && ServiceData.tutorStep <15) return;
				pwrup = gameObject;
				if(UIController.previous) UIController.previous.gameObject.SetActive(false);	
				UIController.previous = UIController.GetPanel(PanelType.Type.BuyPowerUp);
				UIController.previous.gameObject.SetActive(true);	
				GameObject DescPower = GameObject.Find ("DescPower");
				// The description key is "bonus" plus the number; toggling the object applies the
				// new key the same way as the level description.
				DescPower.GetComponent<UILocalize>().key = "bonus"+ powerUpIndex.ToString();					
				DescPower.SetActive(false);
				DescPower.SetActive(true);
				break;
			case ActionType.BuyTalent:
				if(TalentClick.talent == null) return;
				if(UIController.previous) UIController.previous.gameObject.SetActive(false);
				// Same balance check as PowerBuy: if the talent costs more than the gems on hand,
				// the shop opens instead.
				if(TalentClick.talent.price > ServiceData.ConvertToGems(ServiceData.qwerty)){
					if(UIController.popUp) UIController.popUp.gameObject.SetActive(false);
					UIController.popUp = UIController.GetPanel(PanelType.Type.PopUpShop);
					UIController.popUp.gameObject.SetActive(true);
					return;
				}
				// Buying a talent before step 20 moves the tutorial to step 18 and shows the
				// scriptorium arrow. Talent ids are one-based, so SaveTalents gets id - 1.
				if(ServiceData.tutorStep < 20) {
					ServiceData.SaveTutor(18);  arrowScript.SetActive (true); 
				}
				ServiceData.SaveQwerty(-TalentClick.talent.price);
				ServiceData.SaveTalents(TalentClick.talent.id-1);
				GoogleAnalytics.LogEvent("Talent"+TalentClick.talent.id, "Buy Talent", "1");
				break;	
		}
		// Re-runs the visual sync so the clicked button shows its new state, such as a sound
		// toggle's alpha or a tweeted level's disabled state. Branches that returned early skip
		// this.
		OnEnable();
	}
	
	 /// <summary>
	 /// Builds an Android ACTION_SEND intent of type text/plain with subject and text extras and
	 /// starts it from the Unity player's current activity, so the system share chooser handles it.
	 /// The using blocks release the Java references; this only works on Android.
	 /// </summary>
	 private static void SendMail(string subject, string body)
	{
		using (AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent"))
		{
			string ACTION_SEND = intentClass.GetStatic<string>("ACTION_SEND");
			using (AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent", ACTION_SEND))
			{
				intentObject.Call<AndroidJavaObject>("setType", "text/plain");
				string EXTRA_SUBJECT = intentClass.GetStatic<string>("EXTRA_SUBJECT");
				intentObject.Call<AndroidJavaObject>("putExtra", EXTRA_SUBJECT, subject);
				string EXTRA_TEXT = intentClass.GetStatic<string>("EXTRA_TEXT");
				intentObject.Call<AndroidJavaObject>("putExtra", EXTRA_TEXT, body);
				
				using (AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
				{
					using (AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity"))
					{
						currentActivity.Call("startActivity", intentObject);
					}
				}
			}
		}
	}
}
