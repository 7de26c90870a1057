/*
 * Each talent button is named by its 1-based index into ServiceData.talents. OnEnable shows the
 * price and lights an unavailable talent when it lists no prerequisite or any listed one is
 * available, otherwise greys it. OnClick opens a buy or info panel based on whether the first
 * child is shown.
 */
using UnityEngine;

public class TalentClick : MonoBehaviour {
	public static TalentSummary talent;

	void OnEnable() {
		if(ServiceData.talents.Count==0) {
			return;
		}
		int ind = int.Parse(name)-1;
		transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = ServiceData.talents[ind].price.ToString();
		if(!ServiceData.talents[ind].available) {
			// prev is a '/'-separated list of 1-based talent indexes; an empty string splits into
			// one empty entry, meaning no prerequisite.
			string[] prev = ServiceData.talents[ind].prev.Split('/');
			for(int i=0; i<prev.Length; i++) {
				if(prev[i] == string.Empty) {
					transform.GetComponent<UISprite>().color = Color.white;
					transform.GetChild(0).gameObject.SetActive(true);
					return;
				}
				int newInd = int.Parse(prev[i])-1;
				if(ServiceData.talents[newInd].available) {
					collider.enabled = true;
					transform.GetComponent<UISprite>().color = Color.white;
					transform.GetChild(0).gameObject.SetActive(true);
					return;
				}
			}
			transform.GetComponent<UISprite>().color = Color.gray;
		} 
		transform.GetChild(0).gameObject.SetActive(false);
	}

	public void Click() {
		OnEnable();
	}

	void OnClick() {
		int ind = int.Parse(name)-1;
		talent = ServiceData.talents[ind];
		if(UIController.previous) {
			UIController.previous.gameObject.SetActive(false);
		}
		// A hidden first child means the talent is available or not yet unlocked, so only the info
		// panel opens.
		if(!transform.GetChild(0).gameObject.activeSelf) {
			UIController.previous = UIController.GetPanel(PanelType.Type.InfoTalent);
		} else {
			UIController.previous = UIController.GetPanel(PanelType.Type.BuyTalent);
		}
		UIController.previous.gameObject.SetActive(true);
		GameObject desc = GameObject.Find("Desc");
		desc.GetComponent<UILocalize>().key="talent"+talent.id;
		desc.SetActive(false);
		desc.SetActive(true);
	}
}
