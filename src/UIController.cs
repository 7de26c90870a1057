using UnityEngine;

/// <summary>
/// Sits on the persistent NGUI root and knows every panel below it. current is the open screen,
/// previous the open offer or info panel, popUp the open popup.
/// </summary>
public class UIController : MonoBehaviour {
	public static PanelType current;
	public static PanelType previous;
	public static PanelType popUp;
	private static PanelType[] panels = new PanelType[0];

	void Awake(){
		// Inactive panels are collected too; the one shown at start is the current screen.
		panels = GetComponentsInChildren<PanelType>(true);
		current = null;
		previous = null;
		popUp = null;
		for(int i = 0; i < panels.Length; i++){
			if(panels[i].gameObject.activeSelf){
				current = panels[i];
				break;
			}
		}
	}

	/// <summary>
	/// Returns the panel of that type, shown or not; null when the root has none.
	/// </summary>
	public static PanelType GetPanel(PanelType.Type type){
		for(int i = 0; i < panels.Length; i++){
			if(panels[i].type == type) return panels[i];
		}
		return null;
	}
}
