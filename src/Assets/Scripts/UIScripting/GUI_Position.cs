/*
 * Each frame, moves this object's transform to one of two inspector-set x/y positions chosen by
 * screen orientation. LandscapeLeft, LandscapeRight or Landscape pick the landscape pair, and
 * every other orientation value picks the portrait pair; z is kept.
 */
using System;
using UnityEngine;
[Serializable]
public class GUI_Position : MonoBehaviour
{
    public float xPortrait;

    public float yPortrait;

    public float xLandscape;

    public float yLandscape;

    public GUI_Position()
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
        Vector3 position;
        if (Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.Landscape)
        {
            // Vector3 is a struct, so the position is copied, edited and assigned back once per
            // axis.
            position = transform.position;
            position.x = xLandscape;
            transform.position = position;
            position = transform.position;
            position.y = yLandscape;
            transform.position = position;
        }
        else
        {
            position = transform.position;
            position.x = xPortrait;
            transform.position = position;
            position = transform.position;
            position.y = yPortrait;
            transform.position = position;
        }
    }
}
