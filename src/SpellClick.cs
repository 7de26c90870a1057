/*
 * When the game level loads, shows the spell icon for ServiceData.power, hands it and the cooldown
 * sprite to BuildingManager2, and forwards clicks there.
 */
using UnityEngine;

public class SpellClick : MonoBehaviour {
	private BuildingManager2 bm;
	private UISprite[] spells;
	
	void OnLevelWasLoaded(int level) {
		if(spells == null) {
			spells = transform.GetComponentsInChildren<UISprite>();
		}
		if(level == MapGUI.level) {
			bm = FindObjectOfType<BuildingManager2>();
			for(int i=0; i<spells.Length; i++) {
				spells[i].gameObject.SetActive(false);
			}
			// power is 1-based; only its sprite stays active, and the cooldown fill starts empty.
			spells[ServiceData.power-1].gameObject.SetActive(true);
			BuildingManager2.spriteIcon = spells[ServiceData.power-1];
			BuildingManager2.spriteIcon.color = Color.white;
			BuildingManager2.spriteSpell = GameObject.Find("cooldown").GetComponent<UISprite>();
			BuildingManager2.spriteSpell.fillAmount = 0;
		}
	}
	
	public void Click() {
		bm.Click();
	}
}
