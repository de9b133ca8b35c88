/*
 * Letterboxes the camera once at startup, then removes this component.
 */
using UnityEngine;

public class Camera_android : MonoBehaviour
{
    void Awake()
    {
        var cam = gameObject.GetComponent<Camera>();

        float targetaspect = 0.5625f;

        // Worked example: a 2400 by 1080 screen gives 0.45, below 0.5625, so rate is 0.8 and the
        // viewport spans x 0.1 to 0.9.
        float windowaspect = (float)Screen.height / Screen.width;

        if (targetaspect > windowaspect)
        {
            float rate = windowaspect / targetaspect;

            cam.rect = new Rect((1.0f - rate) * 0.5f, 0, rate, 1);
        }
        else
        {
            float rate = targetaspect / windowaspect;
            // Worked example: a 1080 by 2340 screen gives about 2.17, so rate is about 0.26 and a
            // centred band of that height is kept.
            cam.rect = new Rect(0, (1.0f - rate) * 0.5f, 1, rate);
        }
        Destroy(this);
    }
}
