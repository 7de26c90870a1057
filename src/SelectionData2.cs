/*
 * Draws an action menu around the object held in the static selected field, using immediate-mode
 * GUI on every frame. Each OnGUI call projects the tower to screen space and draws its range
 * square and a sell button below it. Above it goes either an upgrade button with current-to-next
 * stats or, at the last level, a MAX box or up to two branch buttons. Stats come from
 * TurretAI2.BatP indexed by towerLevel, unlock rules from ServiceData.towerLevels, and actions go
 * to BuildingSelection2. Each button handler returns at once, so nothing more is drawn that frame.
 */
using UnityEngine;

public class SelectionData2 : MonoBehaviour {
	public static GameObject selected;
	public static Rect boundingRect;
	private Rect upRect;
	private Rect sellRect;
	private Rect relRect;
	private Rect sellPriceRect;
	private Rect upPriceRect;
	private Rect relPriceRect;
	private Rect infoBoxRect;
	private Rect damageBox;
	private Rect speedBox;
	private Rect rangeBox;
	private Rect infoSpeedRect;
	private Rect infoRangeBoxRect;
	private TouchScript gefest;
	private float buttonSize;
		
	void Awake () {
		// Every button and label is sized from this value, 9% of screen width; on a
		// 1000-pixel-wide screen a button is 90 pixels square.
		buttonSize = Screen.width * 0.09f;
	}
	
	public void OnGUI(){
		
		if(selected != null){
			GUI.depth = 1;
			BuildingSelection2 buildingscript = selected.GetComponent<BuildingSelection2>();
			if(buildingscript) {
				// Styles and camera are found by object name on every GUI call, so both objects
				// must exist while a tower is selected.
				GUIStyles gs = GameObject.Find("__SaveLoad(Clone)").GetComponent<GUIStyles>();
				GameObject cam = GameObject.Find("Camera");
				if(cam.camera!=null){
					Vector3 center = cam.camera.WorldToScreenPoint(selected.transform.position);
					// WorldToScreenPoint measures y from the bottom, while GUI rectangles measure
					// it from the top, so y is flipped.
					center.y=Screen.height-center.y;
					// The range indicator is a square centred on the tower with side range ×
					// buttonSize × 0.2; range 10 and buttonSize 90 give 180 pixels, offset 90 up
					// and left.
					GUI.Box(new Rect(center.x - selected.GetComponent<TurretAI2>().BatP[selected.GetComponent<TurretAI2>().towerLevel].range*buttonSize*0.1f,center.y - selected.GetComponent<TurretAI2>().BatP[selected.GetComponent<TurretAI2>().towerLevel].range*buttonSize*0.1f,selected.GetComponent<TurretAI2>().BatP[selected.GetComponent<TurretAI2>().towerLevel].range*buttonSize*0.2f,selected.GetComponent<TurretAI2>().BatP[selected.GetComponent<TurretAI2>().towerLevel].range*buttonSize*0.2f),string.Empty,gs.radius);
					
					// Keeps the upgrade button, placed 1.7 button sizes above the centre, on
					// screen: with buttonSize 90 and center.y 100 the check gives -53, so center.y
					// becomes 153 and the button's top lands at 0.
					if(center.y-(buttonSize*1.7f)<0){
						center.y-=center.y-(buttonSize*1.7f);
					}
					sellRect = new Rect(center.x - buttonSize/2f, center.y+buttonSize*0.55f, buttonSize, buttonSize);
					sellPriceRect = new Rect(center.x - buttonSize/2f, center.y+buttonSize*0.55f+buttonSize*0.8f, buttonSize, buttonSize*0.3f);
					// sellPressed is set before DeleteBuilding is called, and the return stops
					// this frame from drawing any more of the menu.
					if (GUI.Button(sellRect, string.Empty , gs.sellStyle)){
						OptionsMenu.am.Play(OptionsMenu.am.button_click1);
						buildingscript.sellPressed = true;
						buildingscript.DeleteBuilding();
						return;
						
					}
					// The sell value shown is half the price of the tower's current level.
					GUI.Box(sellPriceRect, ((selected.GetComponent<TurretAI2>().BatP[selected.GetComponent<TurretAI2>().towerLevel].price)/2).ToString(), gs.button);
					
					// Below the last BatP entry the upgrade layout with current and next stats is
					// used; at the last entry the branch layout is used.
					if (selected.GetComponent<TurretAI2>().towerLevel<selected.GetComponent<TurretAI2>().BatP.Length-1) {
						upRect = new Rect(center.x - buttonSize/2f, center.y-buttonSize*1.7f, buttonSize, buttonSize);
						// Row is the sixth character of the object's name parsed as a digit minus
						// one, so '2' reads row 1; column is the current level. A required value
						// above loadedLevel - 1 draws a locked box instead of a button.
						if(ServiceData.towerLevels[int.Parse(selected.name[5].ToString())-1, selected.GetComponent<TurretAI2>().towerLevel]>Application.loadedLevel-1){
							GUI.Box(upRect,string.Empty, gs.button_lock);
						} else {
							Color oldColor = GUI.color;
							// When money is below the next level's price, button and price are
							// drawn at half opacity; this only changes the look, and the button
							// still responds to clicks.
							if(selected.GetComponent<TurretAI2>().BatP[selected.GetComponent<TurretAI2>().towerLevel+1].price>ServiceData.money){
								GUI.color = new Color(1, 1, 1, 0.5f);
							}
							upPriceRect = new Rect(center.x - buttonSize/2f, center.y-buttonSize*1.7f+buttonSize*0.8f, buttonSize, buttonSize*0.3f);			
							if (GUI.Button(upRect, string.Empty , gs.upgradeStyle)){
								OptionsMenu.am.Play(OptionsMenu.am.button_click1);
								buildingscript.UpgradeBuilding();
								return;
							}
							GUI.Box(upPriceRect, selected.GetComponent<TurretAI2>().BatP[selected.GetComponent<TurretAI2>().towerLevel+1].price.ToString(), gs.button);
							GUI.color=oldColor;
						}
						
						// Damage, fire rate and range rows stack around the centre, each an icon
						// box with a text box reading current >> next.
						infoBoxRect = new Rect(center.x - buttonSize*0.9f, center.y-buttonSize*0.5f, buttonSize*2f, buttonSize*0.35f);
						damageBox = new Rect(center.x-buttonSize*0.8f, center.y-buttonSize*0.5f, buttonSize*0.35f, buttonSize*0.39f);
						GUI.Box (damageBox,string.Empty,gs.damage);
						// Damage is multiplied by 1.5 on both sides when powerUps[3] is set, so a
						// base of 20 shows as 30.
						GUI.Box (infoBoxRect, selected.GetComponent<TurretAI2>().BatP[selected.GetComponent<TurretAI2>().towerLevel].damage * (ServiceData.powerUps[3] ? 1.5f : 1)+" >> "+selected.GetComponent<TurretAI2>().BatP[selected.GetComponent<TurretAI2>().towerLevel+1].damage * (ServiceData.powerUps[3] ? 1.5f : 1),gs.empty);
		
		
						infoSpeedRect = new Rect(center.x - buttonSize*0.9f, center.y-buttonSize*0.15f, buttonSize*2f, buttonSize*0.35f);
						speedBox = new Rect(center.x - buttonSize*0.8f, center.y-buttonSize*0.15f, buttonSize*0.35f, buttonSize*0.35f);
						GUI.Box (speedBox,string.Empty,gs.speed);		
						GUI.Box (infoSpeedRect, selected.GetComponent<TurretAI2>().BatP[selected.GetComponent<TurretAI2>().towerLevel].fireRate +" >> "+selected.GetComponent<TurretAI2>().BatP[selected.GetComponent<TurretAI2>().towerLevel+1].fireRate,gs.empty);
						
						infoRangeBoxRect = new Rect(center.x - buttonSize*0.9f, center.y+buttonSize*0.2f, buttonSize*2f, buttonSize*0.35f);
						rangeBox = new Rect(center.x - buttonSize*0.8f, center.y+buttonSize*0.25f, buttonSize*0.35f, buttonSize*0.24f);
						GUI.Box(rangeBox,string.Empty,gs.range);
						GUI.Box(infoRangeBoxRect, selected.GetComponent<TurretAI2>().BatP[selected.GetComponent<TurretAI2>().towerLevel].range +" >> "+selected.GetComponent<TurretAI2>().BatP[selected.GetComponent<TurretAI2>().towerLevel+1].range,gs.empty);
					} else {
						// At the last level only current values are shown, and the icons sit
						// further right.
						infoBoxRect = new Rect(center.x - buttonSize*0.85f, center.y-buttonSize*0.5f, buttonSize*2f, buttonSize*0.35f);
						damageBox = new Rect(center.x - buttonSize*0.45f, center.y-buttonSize*0.5f, buttonSize*0.35f, buttonSize*0.39f);
						GUI.Box (damageBox,string.Empty,gs.damage);
						GUI.Box (infoBoxRect, (selected.GetComponent<TurretAI2>().BatP[selected.GetComponent<TurretAI2>().towerLevel].damage * (ServiceData.powerUps[3] ? 1.5f : 1)).ToString(),gs.empty);
		
		
						infoSpeedRect = new Rect(center.x - buttonSize*0.85f, center.y-buttonSize*0.15f, buttonSize*2f, buttonSize*0.35f);
						speedBox = new Rect(center.x - buttonSize*0.45f, center.y-buttonSize*0.15f, buttonSize*0.35f, buttonSize*0.35f);
						GUI.Box (speedBox,string.Empty,gs.speed);		
						GUI.Box (infoSpeedRect, (selected.GetComponent<TurretAI2>().BatP[selected.GetComponent<TurretAI2>().towerLevel].fireRate).ToString(),gs.empty);
						
						infoRangeBoxRect = new Rect(center.x - buttonSize*0.85f, center.y+buttonSize*0.2f, buttonSize*2f, buttonSize*0.35f);
						rangeBox = new Rect(center.x - buttonSize*0.45f, center.y+buttonSize*0.25f, buttonSize*0.35f, buttonSize*0.24f);
						GUI.Box(rangeBox,string.Empty,gs.range);
						GUI.Box(infoRangeBoxRect, (selected.GetComponent<TurretAI2>().BatP[selected.GetComponent<TurretAI2>().towerLevel].range).ToString(),gs.empty);
						
						
						// This compares with the literal text "null", not a null reference; that
						// value gives a dimmed, unclickable MAX box.
						if (selected.GetComponent<BuildingSelection2>().upgradeobject1=="null") {
							Color oldColor = GUI.color;
							GUI.color = new Color(1f,1f,1f,0.5f);
							upRect = new Rect(center.x - buttonSize/2f, center.y-buttonSize*1.7f, buttonSize, buttonSize);
							upPriceRect = new Rect(center.x - buttonSize/2f, center.y-buttonSize*1.7f+buttonSize*0.8f, buttonSize, buttonSize*0.3f);	
							GUI.Box(upRect,string.Empty, gs.upgradeStyle);
							GUI.Box(upPriceRect, "MAX", gs.button);
							GUI.color = oldColor;
							return;
						} else {
						// The first branch sits left of the tower and its lock state comes from
						// column 2 of the unlock table.
						upRect = new Rect(center.x - buttonSize*1.6f, center.y-buttonSize/2f, buttonSize, buttonSize);
							if(ServiceData.towerLevels[int.Parse(selected.name[5].ToString())-1,2]>Application.loadedLevel-1){
								GUI.Box(upRect,string.Empty,gs.button_lock);
							}else {
								Color oldColor = GUI.color;
								if(selected.GetComponent<BuildingSelection2>().upgradeobject1cost>ServiceData.money){
									GUI.color = new Color(1,1,1,0.5f);
								}
								upPriceRect = new Rect(center.x - buttonSize*1.6f, center.y-buttonSize/2f+buttonSize*0.8f, buttonSize, buttonSize*0.3f);		
								// The button style follows the branch target's name; a name
								// matching none of these checks gets no button, though its price
								// is still drawn.
								if(selected.GetComponent<BuildingSelection2>().upgradeobject1=="Guard1_1" || selected.GetComponent<BuildingSelection2>().upgradeobject1=="Guard3_1")
								{if (GUI.Button(upRect, string.Empty , gs.zuesTower)){
									OptionsMenu.am.Play(OptionsMenu.am.button_click1);
									buildingscript.AscBuilding(1);
									return;
								}
								}
								if(selected.GetComponent<BuildingSelection2>().upgradeobject1=="Guard2_1" || selected.GetComponent<BuildingSelection2>().upgradeobject1=="Guard5_1")
								{if (GUI.Button(upRect, string.Empty , gs.appolonTower)){
									OptionsMenu.am.Play(OptionsMenu.am.button_click1);
									buildingscript.AscBuilding(1);
									return;
								}
								}
								if(selected.GetComponent<BuildingSelection2>().upgradeobject1=="Guard4_1" ){
									if (GUI.Button(upRect, string.Empty , gs.hadesTower)){
									OptionsMenu.am.Play(OptionsMenu.am.button_click1);
									buildingscript.AscBuilding(1);
									return;
									}
								}
								GUI.Box(upPriceRect, selected.GetComponent<BuildingSelection2>().upgradeobject1cost.ToString(), gs.button);
								GUI.color = oldColor;
							}
							
						// The second branch sits to the right, is locked by column 3 and dimmed
						// against upgradeobject2cost.
						relRect = new Rect(center.x + buttonSize/2f, center.y-buttonSize/2f, buttonSize, buttonSize);
							if(ServiceData.towerLevels[int.Parse(selected.name[5].ToString())-1,3]>Application.loadedLevel-1){
								GUI.Box(relRect,string.Empty,gs.button_lock);
							}else {
								Color oldColor = GUI.color;
								if(selected.GetComponent<BuildingSelection2>().upgradeobject2cost>ServiceData.money){
									GUI.color = new Color(1,1,1,0.5f);
								}
								relPriceRect = new Rect(center.x + buttonSize/2f, center.y-buttonSize/2f+buttonSize*0.8f, buttonSize, buttonSize*0.3f);	
								if(selected.GetComponent<BuildingSelection2>().upgradeobject2=="Guard1_2"||selected.GetComponent<BuildingSelection2>().upgradeobject2=="Guard5_2")
								{if (GUI.Button(relRect, string.Empty , gs.gefestTower)){
									OptionsMenu.am.Play(OptionsMenu.am.button_click1);
									buildingscript.AscBuilding(2);
									return;
								}
								}
								if(selected.GetComponent<BuildingSelection2>().upgradeobject2=="Guard2_2"||selected.GetComponent<BuildingSelection2>().upgradeobject2=="Guard3_2")
								{
								if (GUI.Button(relRect, string.Empty , gs.heliosTower)){
									OptionsMenu.am.Play(OptionsMenu.am.button_click1);
									buildingscript.AscBuilding(2);
									return;	
								}
								}
								if(selected.GetComponent<BuildingSelection2>().upgradeobject2=="Guard4_2"){
									if (GUI.Button(relRect, string.Empty , gs.poseidonTower)){
									OptionsMenu.am.Play(OptionsMenu.am.button_click1);
									buildingscript.AscBuilding(2);
									return;	
									}
								}
								GUI.Box(relPriceRect, selected.GetComponent<BuildingSelection2>().upgradeobject2cost.ToString(), gs.button);
								GUI.color = oldColor;
							}
						}
						
					}
					// The menu's area is published statically on every path that reaches here.
					boundingRect = new Rect(center.x - buttonSize*1.6f, center.y-buttonSize*1.7f, center.x + buttonSize*1.5f, center.y+buttonSize*1.55f);
				}
			}
		}
	}
}
