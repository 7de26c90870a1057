/*
 * Drifts the object slowly in a random direction within about ±0.2 of the origin in x and y, and
 * picks a new direction whenever it strays outside.
 */
using UnityEngine;

public class FlaotingCamera : MonoBehaviour
{
    float translate_x;
    float translate_y;
    float div_x;
    float div_y;

    void Awake()
    {
        translate_x = Random.Range(-0.2f, 0.2f);
        translate_y = Random.Range(-0.2f, 0.2f);
        // The step per frame is 1/300 of the offset, so an offset of 0.15 gives 0.0005.
        div_x = translate_x / 300f;
        div_y = translate_y / 300f;
    }

    void Update()
    {
        if (transform.position.x > .2f || transform.position.x < -.2f || transform.position.y > .2f || transform.position.y < -.2f)
        {
            translate_x = Random.Range(-0.2f, 0.2f);
            translate_y = Random.Range(-0.2f, 0.2f);
            div_x = translate_x / 300f;
            div_y = translate_y / 300f;
        }

        transform.position += new Vector3(div_x, div_y, 0);
    }
}
