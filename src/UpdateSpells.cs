/*
 * Click calls Enable on every ClickAction on this object and its active children.
 */
using UnityEngine;

public class UpdateSpells : MonoBehaviour 
{
	public void Click () 
	{
		ClickAction []clickAction = GetComponentsInChildren<ClickAction>();
		for(int i = 0; i < clickAction.Length; i++)
		{
			clickAction[i].Enable();
		}
	}
}
