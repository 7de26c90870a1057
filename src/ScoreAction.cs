/*
 * Counts the label up by one per frame, from +0 to ten gold per difficulty level above
 * VictoryTerms.prevdiff.
 */
using UnityEngine;

public class ScoreAction : MonoBehaviour
{
	public int gold;
	int counter = 0;

	void OnEnable()
	{
		counter = 0;
		GetComponent<UILabel>().text = "+" + counter;
		gold = 10 * (ServiceData.difficulty - VictoryTerms.prevdiff);
	}

	void Update()
	{
		if(counter < gold)
		{
			counter = Mathf.Min(gold, counter + 1);
			GetComponent<UILabel>().text = "+" + counter;
		}
	}
}
