/*
 * Adjust calls Click on every TalentClick on this object and its active children.
 */
using UnityEngine;

public class UpdateTalents : MonoBehaviour
{
	public void Adjust ()
	{
		TalentClick[] talentClick = GetComponentsInChildren<TalentClick>();
		for(int i = 0; i < talentClick.Length; i++)
		{
			talentClick[i].Click();
		}
	}
}
