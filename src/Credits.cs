/*
 * Shows a full-screen credits page with a button that loads scene 1. The credits list fades in
 * while a closing story line, drawn in the same rectangle, fades out. Awake resets the shared fade
 * value and sizes the fonts to the screen.
 */
using UnityEngine;

public class Credits: MonoBehaviour
{
    public GUIStyle credits;
    public GUIStyle button;
    public GUIStyle text1;
    public GUIStyle text2;
    public static float scale;
    public static float alpha;

    void Awake()
    {
        alpha = 0;
        // Scale is 0.4% of the longer side. For example, a width of 1920 gives 7.68, so the button
        // font becomes (int)34.56 = 34.
        if (Screen.width > Screen.height)
        {
        scale = Screen.width * 0.004f;
        }
        else
        {
            scale=Screen.height* 0.004f;
        }
        button.fontSize=(int)(4.5f*scale);
        text1.fontSize=(int)(6f*scale);
        text2.fontSize=(int)(6f*scale);
    }

    void OnGUI()
    {
        GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty, credits);
        if (GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.85f, Screen.width * 0.25f, Screen.height * 0.1f), "To Map", button))
        {
            Application.LoadLevel(1);
        }
        // The fade advances once per OnGUI call, not per second, so about 20000 calls reach full
        // opacity.
        if (alpha<1){alpha += 0.00005f;}
        GUI.color = new Color(1, 1, 1, alpha);
        GUI.Label(new Rect(Screen.width * 0.1f, 0, Screen.width * 0.8f, Screen.height), "Publisher:\n\rNorthwind Play Studio\n\r\n\rLead programmer:\n\rAlex Morgan\n\r\n\r3D artists:\n\rDana Rivers\n\r\n\r2D artists:\n\rKim Lowell\n\rSam Porter\n\r\n\rGame Design:\n\rAlex Morgan\n\rChris Baker\n\r\n\rProducer:\n\rChris Baker", text1);
        GUI.color = new Color(1, 1, 1, 1-alpha);
        GUI.Label(new Rect(Screen.width * 0.1f, 0, Screen.width * 0.8f, Screen.height), "You've freed Greece from invaders, but this is only beginning of great journey that awaits you, General!\n\rTo be continued...", text2);
    }
}
