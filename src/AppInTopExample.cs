/*
 * Initializes the tracker once at startup, then draws a fixed status label.
 */
using UnityEngine;

public class AppInTopExample : MonoBehaviour
{
    void Start()
    {
        AppInTopTracker.Initialize("cid", true, LogLevel.Warning);
    }

    void OnGUI()
    {
        // Width leaves a 10-pixel margin on each side.
        GUI.Box(new Rect(10, 10, Screen.width - 20, 40), "Started");
    }
}
