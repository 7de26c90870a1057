/*
 * Arrow buttons step a static index shared by all arrows through 0 to 2, wrapping at both ends,
 * and show only that scroll.
 */
using UnityEngine;

public class ScriptArrow : MonoBehaviour 
{
	public GameObject[] scrolls;
	public bool left;
	static int current;

	void OnEnable()
	{
		for(int i = 0; i < scrolls.Length; i++)
			scrolls[i].SetActive(false);
		scrolls[current].SetActive(true);
	}

	void OnClick ()
	{
		if(left)
			current--;
		else
			current++;

		if(current < 0)
			current = 2;
		else if(current > 2)
			current = 0;

		for(int i = 0; i < scrolls.Length; i++)
			scrolls[i].SetActive(false);
		scrolls[current].SetActive(true);

	}
}
