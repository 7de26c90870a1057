/*
 * Holds the GUI styles and textures assigned in the inspector and prepares them once in Awake.
 * Each texture becomes the normal-state background of its paired style. The shared font is given
 * to five styles. Font sizes come from a scale derived from screen size, so text grows with
 * resolution. Styles with no texture assigned here, such as numeric, empty, gold and
 * complete_text, keep their inspector backgrounds.
 */
using UnityEngine;

public class GUIStyles : MonoBehaviour {
	
	/// <summary>
	/// Static, so it can be read without a reference to this component; each Awake overwrites it
	/// from the current screen size.
	/// </summary>
	public static float scale;
	public GUIStyle pauseStyle;
	public Texture2D pauseTexture;

	public GUIStyle boostStyle;
	public Texture2D boostTexture;

	public GUIStyle healthStyle;
	public Texture2D healthTexture;

	public GUIStyle backHealthStyle;
	public Texture2D backHealthTexture;
	
	public GUIStyle towerStyle;
	public Texture2D towerTexture;

	public GUIStyle preloader;
	public Texture2D preloaderTexture;
	
	public GUIStyle tower1Style;
	public Texture2D tower1Texture;
	public GUIStyle tower2Style;
	public Texture2D tower2Texture;
	public GUIStyle tower3Style;
	public Texture2D tower3Texture;
	public GUIStyle tower4Style;
	public Texture2D tower4Texture;
	public GUIStyle tower5Style;
	public Texture2D tower5Texture;
	
	public GUIStyle hadesTower;
	public Texture2D hadesTowerTexture;
	public GUIStyle zuesTower;
	public Texture2D zuesToweTexture;
	public GUIStyle poseidonTower;
	public Texture2D poseidonToweTexture;
	public GUIStyle appolonTower;
	public Texture2D appolonToweTexture;
	public GUIStyle gefestTower;
	public Texture2D gefestToweTexture;
	public GUIStyle heliosTower;
	public Texture2D heliosToweTexture;
	
	public GUIStyle waveBoxStyle;
	public Texture2D waveBoxTexture;
	
	public GUIStyle waveStyle;
	public Texture2D waveTexture;
	
	public GUIStyle sellStyle;
	public Texture2D sellTexture;
	
	public GUIStyle upgradeStyle;
	public Texture2D upgradeTexture;
	
	public GUIStyle statsStyle;
	public Texture2D statsTexture;
	
	public GUIStyle radius;
	public Texture2D radiusTexture;
	
	public GUIStyle button;
	public Texture2D buttonTexture;
	public Texture2D buttonHoverTexture;
	
	public GUIStyle damage;
	public Texture2D damageTexture;
	
	public GUIStyle speed;
	public Texture2D speedTexture;
	
	public GUIStyle range;
	public Texture2D rangeTexture;
	
	public GUIStyle gems;
	public Texture2D gemsTexture;

	public GUIStyle numeric;
	public GUIStyle empty;
	public GUIStyle gold;
	
	public GUIStyle complete_text;

	public GUIStyle button_lock;
	public Texture2D button_lockTexture;

	public GUIStyle halo;
	public Texture2D haloTexture;

	public GUIStyle all_spell;
	public Texture2D all_spellTexture;

	public GUIStyle all_troop;
	public Texture2D all_troopTexture;
	
	public GUIStyle black;
	public Texture2D blackTexture;
	
	public GUIStyle dot;
	public Texture2D dotTexture;
	
	public GUIStyle slow;
	public Texture2D slowTexture;

	public GUIStyle hand;
	public Texture2D handTexture;
	
	public Font mainFont;

	void Awake(){
		// The larger screen side sets the scale. At 1920x1080 it is 1920 * 0.004 = 7.68, and
		// portrait 1080x1920 gives the same 7.68, so orientation does not change it.
		if(Screen.width > Screen.height) {
			scale = Screen.width * 0.004f;
		} else {
			scale = Screen.height * 0.004f;
		}
		
		// Each assignment below sets only the normal state, so the other states keep their
		// inspector values, except for the button's active state.
		hand.normal.background = handTexture;
		
		pauseStyle.normal.background = pauseTexture;

		button.normal.background = buttonTexture;
		// The button shows a different texture while it is pressed.
		button.active.background = buttonHoverTexture;

		boostStyle.normal.background = boostTexture;

		healthStyle.normal.background = healthTexture;

		backHealthStyle.normal.background = backHealthTexture;

		towerStyle.normal.background = towerTexture;

		preloader.normal.background = preloaderTexture;

		tower1Style.normal.background = tower1Texture;
		tower2Style.normal.background = tower2Texture;
		tower3Style.normal.background = tower3Texture;
		tower4Style.normal.background = tower4Texture;
		tower5Style.normal.background = tower5Texture;
		
		hadesTower.normal.background = hadesTowerTexture;
		zuesTower.normal.background = zuesToweTexture;
		poseidonTower.normal.background = poseidonToweTexture;
		appolonTower.normal.background = appolonToweTexture;
		gefestTower.normal.background = gefestToweTexture;
		heliosTower.normal.background = heliosToweTexture;
		
		waveBoxStyle.normal.background = waveBoxTexture;
		waveStyle.normal.background = waveTexture;
		
		sellStyle.normal.background = sellTexture;
		upgradeStyle.normal.background = upgradeTexture;
		statsStyle.normal.background = statsTexture;
		
		radius.normal.background = radiusTexture;
		
		damage.normal.background = damageTexture;
		
		speed.normal.background = speedTexture;
		
		range.normal.background = rangeTexture;
		
		gems.normal.background = gemsTexture;
		
		button_lock.normal.background = button_lockTexture;

		halo.normal.background = haloTexture;

		all_spell.normal.background = all_spellTexture;
		all_troop.normal.background = all_troopTexture;
		
		black.normal.background = blackTexture;
		
		dot.normal.background = dotTexture;
		slow.normal.background = slowTexture;

		// Only these five styles get mainFont; the rest keep the font set on them in the
		// inspector.
		empty.font = mainFont;
		button.font = mainFont;
		waveBoxStyle.font = mainFont;
		numeric.font = mainFont;
		complete_text.font = mainFont;
		
		//Разные размеры букв для разных экранов
		empty.fontSize = (int) (4f*scale);
		// With scale 7.68 the int casts truncate: empty above gets 30, and towerStyle gets 61,
		// button 34, waveBoxStyle 32, numeric 46 and complete_text 38.
		towerStyle.fontSize = (int) (8*scale);
		button.fontSize = (int) (4.5f*scale);
		waveBoxStyle.fontSize = (int) (4.2f*scale);
		numeric.fontSize = (int) (6*scale);
		
		complete_text.fontSize = (int) (5*scale);

	}
	
}
