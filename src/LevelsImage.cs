/*
 * When enabled, shows only the child sprite at index MapGUI.level minus two and hides the rest.
 */
using UnityEngine;

public class LevelsImage : MonoBehaviour 
{
	void OnEnable ()
	{
		UISprite[] iSprite = transform.GetComponentsInChildren<UISprite>();
		for(int i = 0; i < iSprite.Length; i++)
		{
			if(i == MapGUI.level -2)
				iSprite[i].enabled = true;
			else
				iSprite[i].enabled = false;
		}
	}
}
