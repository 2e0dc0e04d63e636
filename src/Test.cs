/*
 * Sets the object's x scale each frame to 0.66 in landscape, or to 0 in portrait, which collapses
 * it to zero width.
 */
using System;
using UnityEngine;

[Serializable]
public class Test : MonoBehaviour
{
    public void Start()
    {
    }

    public void Update()
    {
        // Only the x scale changes; y and z keep their values.
        if (Screen.orientation == ScreenOrientation.LandscapeLeft)
        {
            var v = transform.localScale;
            v.x = 0.66f;
            transform.localScale = v;
        }
        if (Screen.orientation == ScreenOrientation.LandscapeRight)
        {
            var v = transform.localScale;
            v.x = 0.66f;
            transform.localScale = v;
        }
        if (Screen.orientation == ScreenOrientation.LandscapeLeft)
        {
            var v = transform.localScale;
            v.x = 0.66f;
            transform.localScale = v;
        }
        // Orientations that none of these checks match, such as PortraitUpsideDown, leave the
        // scale as it was.
        if (Screen.orientation == ScreenOrientation.Portrait)
        {
            var v = transform.localScale;
            v.x = 0;
            transform.localScale = v;
        }
    }
}
