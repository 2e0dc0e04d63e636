using System;
using UnityEngine;

[Serializable]
public class MainCamera : MonoBehaviour
{
    public float x_Portrait = 1f;
    public float y_Portrait = 1f;
    public float z_Portrait = 1f;
    public float x_Landscape = 1f;
    public float y_Landscape = 1f;
    public float z_Landscape = 1f;

    public void Start()
    {
    }

    public void Update()
    {
        if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
        {
            var x = x_Landscape;
            var v = transform.position;
            v.x = x;
            transform.position = v;
            var x2 = y_Landscape;
            var v2 = transform.position;
            v2.y = x2;
            transform.position = v2;
            var x3 = z_Landscape;
            var v3 = transform.position;
            v3.z = x3;
            transform.position = v3;
        }
        else
        {
            var x = x_Portrait;
            var v = transform.position;
            v.x = x;
            transform.position = v;
            var x2 = y_Portrait;
            var v2 = transform.position;
            v2.y = x2;
            transform.position = v2;
            var x3 = z_Portrait;
            var v3 = transform.position;
            v3.z = x3;
            transform.position = v3;
        }
    }
}
