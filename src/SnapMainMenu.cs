/*
 * Keeps a UITexture's height proportional to its width against a 2048 reference, using the height
 * found on the first run. Every callback repeats the same step; for example, a stored height of
 * 1536 and a width of 1024 give 768.
 */
using UnityEngine;

public class SnapMainMenu : MonoBehaviour {

    /// <summary>
    /// Zero means not yet captured; once set it is never read again, so repeated resizing does not
    /// compound.
    /// </summary>
    private int height = 0;
	// Use this for initialization
	void Awake () {
        UITexture tex = GetComponent<UITexture>();
        if (height == 0)
            height = tex.height;

        tex.height = (int)(height * (tex.width / 2048f));
	}
	
    void OnEnable()
    {
        UITexture tex = GetComponent<UITexture>();
        if (height == 0)
            height = tex.height;

        tex.height = (int)(height * (tex.width / 2048f));
    }
    void Start()
    {
        UITexture tex = GetComponent<UITexture>();
        if (height == 0)
            height = tex.height;

        tex.height = (int)(height * (tex.width / 2048f));
    }
	void Update ()
    {
        UITexture tex = GetComponent<UITexture>();
        if (height == 0)
            height = tex.height;

        tex.height = (int)(height * (tex.width / 2048f));
	}
}
