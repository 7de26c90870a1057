/*
 * Gives static access to the scene's AudioManager, searching again whenever the cached one is
 * missing. On quit, logs the scene index and time in level to Google Analytics.
 */
using UnityEngine;

public class OptionsMenu : MonoBehaviour
{
	#region private
	static AudioManager aManager;
	#endregion

	#region getter/setter
	public static AudioManager am
	{ 
		get
		{
			if (!aManager)
			{
				aManager = FindObjectOfType<AudioManager>();
			}
			return aManager;
		}
	}
	#endregion
	
	#region function

	void OnApplicationQuit()
	{
		GoogleAnalytics.LogEvent("Screen", "Quit", Application.loadedLevel.ToString());
		GoogleAnalytics.LogEvent("Seconds", "Time Spend", Time.timeSinceLevelLoad.ToString());
	}
	#endregion
}
