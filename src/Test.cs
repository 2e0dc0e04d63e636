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
        if (Screen.orientation == ScreenOrientation.LandscapeLeft)
        {
            var x = 0.66f;
            var v = transform.localScale;
            v.x = x;
            transform.localScale = v;
        }
        if (Screen.orientation == ScreenOrientation.LandscapeRight)
        {
            var x = 0.66f;
            var v = transform.localScale;
            v.x = x;
            transform.localScale = v;
        }
        if (Screen.orientation == ScreenOrientation.LandscapeLeft)
        {
            var x = 0.66f;
            var v = transform.localScale;
            v.x = x;
            transform.localScale = v;
        }
        if (Screen.orientation == ScreenOrientation.Portrait)
        {
            int x = 0;
            var v = transform.localScale;
            v.x = x;
            transform.localScale = v;
        }
    }
}
