/*
 * Each frame, places this object's GUITexture for the current screen orientation and shows a press
 * highlight while it is held. Update writes the landscape or portrait x and y into pixelInset,
 * then hit-tests the pointer against the texture just placed. While pressed, it sets the
 * transform's local x and y scale to 0.06 and 0.04; otherwise it sets them to 0, and z scale is
 * left alone. The highlight only appears while the static Controller.question is false.
 */
using System;
using UnityEngine;
[Serializable]
public class GUI_Button_Effect : MonoBehaviour
{
    public float xPortrait;

    public float yPortrait;

    public float xLandscape;

    public float yLandscape;

    public bool isButton;

    public GUI_Button_Effect()
    {
        xPortrait = 1f;
        yPortrait = 1f;
        xLandscape = 1f;
        yLandscape = 1f;
        isButton = true;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        Rect inset;
        if (Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.Landscape)
        {
            // Rect is a struct, so each axis is changed on a copy and assigned back; editing the
            // copy without the assignment would not move the texture.
            inset = GetComponent<GUITexture>().pixelInset;
            inset.x = xLandscape;
            GetComponent<GUITexture>().pixelInset = inset;
            inset = GetComponent<GUITexture>().pixelInset;
            inset.y = yLandscape;
            GetComponent<GUITexture>().pixelInset = inset;
        }
        else
        {
            inset = GetComponent<GUITexture>().pixelInset;
            inset.x = xPortrait;
            GetComponent<GUITexture>().pixelInset = inset;
            inset = GetComponent<GUITexture>().pixelInset;
            inset.y = yPortrait;
            GetComponent<GUITexture>().pixelInset = inset;
        }
        Vector3 scale;
        if (isButton && Input.GetMouseButton(0) && GetComponent<GUITexture>().HitTest(Input.mousePosition) && !Controller.question)
        {
            scale = transform.localScale;
            scale.x = 0.06f;
            transform.localScale = scale;
            scale = transform.localScale;
            scale.y = 0.04f;
            transform.localScale = scale;
        }
        else
        {
            scale = transform.localScale;
            scale.x = 0;
            transform.localScale = scale;
            scale = transform.localScale;
            scale.y = 0;
            transform.localScale = scale;
        }
    }
}
