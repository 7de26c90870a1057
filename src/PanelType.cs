using UnityEngine;

/// <summary>
/// Marks an NGUI panel with the screen it shows, so UIController can hand it out by type.
/// </summary>
public class PanelType : MonoBehaviour {
	public enum Type {
		MainMenu,
		Settings,
		PopUpNewGame,
		Rate,
		MapMenu,
		PopUpLevels,
		BuyPowerUp,
		PopUpTalents,
		InfoTalent,
		BuyTalent,
		PopUpShop,
		PopUpScript,
		Tutorial,
		Tower,
		GameMenu,
		Pause,
		Win,
		Lose
	}

	public Type type;
}
