/*
 * Shows the gem count converted from ServiceData.qwerty; Click refreshes it.
 */
using UnityEngine;

public class UpdateGem : MonoBehaviour {

	void OnEnable () 
	{
		gameObject.GetComponent<UILabel>().text = ServiceData.ConvertToGems(ServiceData.qwerty).ToString();
	}
	
	public void Click ()
	{
		OnEnable();
	}
}
