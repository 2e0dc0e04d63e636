/*
 * Shows the static Controller.score, rounded to a whole number, on a button drawn in a 1920x1080
 * design space scaled to the screen. A click broadcasts Button to the scripts on this GameObject.
 * Start and Update both refresh text from the score, so the text is set before the first draw and
 * follows changes every frame.
 */
using System;
using UnityEngine;
[Serializable]
public class GamePlay_Info_Score : MonoBehaviour
{
    public float native_width;

    public float native_height;

    public float xPositionPortrait;

    public float yPositionPortrait;

    public float xSizePortrait;

    public float ySizePortrait;

    public float xPositionLandScape;

    public float yPositionLandScape;

    public float xSizeLandScape;

    public float ySizeLandScape;

    public GUISkin guiSkin;

    public GUIStyle style_1;

    public int depth;

    public string text;

    public GamePlay_Info_Score()
    {
        native_width = 1920;
        native_height = 1080;
        xPositionPortrait = 1f;
        yPositionPortrait = 1f;
        xSizePortrait = 1f;
        ySizePortrait = 1f;
        xPositionLandScape = 1f;
        yPositionLandScape = 1f;
        xSizeLandScape = 1f;
        ySizeLandScape = 1f;
        depth = 1;
    }

    public virtual void Start() => text = Controller.score.ToString("F0");

    public virtual void OnGUI()
    {
        GUI.depth = depth;
        GUI.skin = guiSkin;
        float scaleX;
        float scaleY;
        // Float division: a 1920x1080 screen gives a scale of exactly 1.
        scaleX = Screen.width / native_width;
        scaleY = Screen.height / native_height;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scaleX, scaleY, 1));
        // There is no orientation check here; the portrait rectangle is used in every orientation.
        if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1))
            SendMessage("Button", SendMessageOptions.DontRequireReceiver);
    }

    public virtual void Update() => text = Controller.score.ToString("F0");
}
