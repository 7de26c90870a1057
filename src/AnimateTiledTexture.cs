using UnityEngine;
using System.Collections;

// Just add this script to your Sphere
class AnimateTiledTexture : MonoBehaviour
{
    public int columns = 10;      // Number of columns on the animated texture
    public int rows = 8;          // Number of rows on the animated texture
    
    public float framesPerSecond = 10; // Frames per second we want to play the animated

    private int indexColumns;
    /// <summary>
    /// Always shows the sixth row of eight, offset 5/8.
    /// </summary>
    private int indexRows=5;
    private void Start()
    {
        StartCoroutine(updateTiling());
    }


    private IEnumerator updateTiling()
    {
        while (true)
        {
            // Iterate over our frames
            indexColumns++;
            // Frames run 1..columns-1 and then 0, so with 10 columns and 10 fps one loop takes 1
            // s.
            if (indexColumns >= this.columns)
            {
                indexColumns = 0;
            }
            
            // Change Texture Offset
            Vector2 offset = new Vector2((float)1/columns * indexColumns,(float)1/rows*indexRows);
            renderer.material.SetTextureOffset("_MainTex", offset);
            // Wait for a while
            yield return new WaitForSeconds(1.0f / this.framesPerSecond);
        }
    }
}
