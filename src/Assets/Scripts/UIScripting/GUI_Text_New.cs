/*
 * Each frame, sets the pixelOffset of this object's GUIText to the landscape or portrait pair
 * chosen from Screen.orientation, so a label sits at different pixel offsets in each orientation.
 * It needs a GUIText on the same GameObject, since GetComponent is called for every read and
 * write.
 */
using System;
using UnityEngine;
[Serializable]
public class GUI_Text_New : MonoBehaviour
{
    public float xPortrait;

    public float yPortrait;

    public float xLandscape;

    public float yLandscape;

    public GUI_Text_New()
    {
        xPortrait = 1f;
        yPortrait = 1f;
        xLandscape = 1f;
        yLandscape = 1f;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        Vector2 offset;
        if (Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.Landscape)
        {
            // pixelOffset is a Vector2 struct, so it has to be read, changed and assigned back to
            // take effect.
            offset = GetComponent<GUIText>().pixelOffset;
            offset.x = xLandscape;
            GetComponent<GUIText>().pixelOffset = offset;
            offset = GetComponent<GUIText>().pixelOffset;
            offset.y = yLandscape;
            GetComponent<GUIText>().pixelOffset = offset;
        }
        else
        {
            offset = GetComponent<GUIText>().pixelOffset;
            offset.x = xPortrait;
            GetComponent<GUIText>().pixelOffset = offset;
            offset = GetComponent<GUIText>().pixelOffset;
            offset.y = yPortrait;
            GetComponent<GUIText>().pixelOffset = offset;
        }
    }
}
