/*
 * Snaps the camera every frame to one of two positions set in the inspector, chosen by whether the
 * screen counts as landscape.
 */
using System;
using UnityEngine;

[Serializable]
public class MainCamera : MonoBehaviour
{
    /// <summary>
    /// Portrait coordinates, used whenever the landscape test fails.
    /// </summary>
    public float x_Portrait = 1f;
    public float y_Portrait = 1f;
    public float z_Portrait = 1f;
    /// <summary>
    /// Landscape coordinates, used when the screen width is exactly 800 or the orientation is
    /// LandscapeLeft or LandscapeRight.
    /// </summary>
    public float x_Landscape = 1f;
    public float y_Landscape = 1f;
    public float z_Landscape = 1f;

    public void Start()
    {
    }

    public void Update()
    {
        // Any other orientation, such as Portrait or PortraitUpsideDown, falls through to the
        // portrait values.
        if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
        {
            // Each axis is written back separately, so the final position is exactly (x, y, z)
            // from the chosen set.
            var v = transform.position;
            v.x = x_Landscape;
            transform.position = v;
            var v2 = transform.position;
            v2.y = y_Landscape;
            transform.position = v2;
            var v3 = transform.position;
            v3.z = z_Landscape;
            transform.position = v3;
        }
        else
        {
            var v = transform.position;
            v.x = x_Portrait;
            transform.position = v;
            var v2 = transform.position;
            v2.y = y_Portrait;
            transform.position = v2;
            var v3 = transform.position;
            v3.z = z_Portrait;
            transform.position = v3;
        }
    }
}
