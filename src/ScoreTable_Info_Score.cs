/*
 * Draws a score label that counts up toward the shared score, scaled from a 1920×1080 design
 * layout to the real screen. Update advances the displayed number, and OnGUI draws it in a box
 * whose rectangle depends on whether the screen counts as landscape.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Info_Score : MonoBehaviour
{
    /// <summary>
    /// Design resolution; positions and sizes below are given in these units.
    /// </summary>
    public float native_width = 1920;
    public float native_height = 1080;
    public float xPositionPortrait = 1f;
    public float yPositionPortrait = 1f;
    public float xSizePortrait = 1f;
    public float ySizePortrait = 1f;
    public float xPositionLandScape = 1f;
    public float yPositionLandScape = 1f;
    public float xSizeLandScape = 1f;
    public float ySizeLandScape = 1f;
    public GUISkin guiSkin;
    public GUIStyle style_1;
    public int depth = 1;
    public string text;
    public float textCount;

    public void OnGUI()
    {
        // GUI.depth orders this control against other OnGUI scripts; lower values draw in front.
        GUI.depth = depth;
        GUI.skin = guiSkin;

        // Screen.width is an int divided by a float, so the ratio keeps its fraction; on a
        // 1280-wide screen rx is about 0.667, so a box at x 960 draws at 640.
        var rx = Screen.width / native_width;
        var ry = Screen.height / native_height;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx,ry,1));
        if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
        {
            GUI.Box(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1);
        }
        else
        {
            GUI.Box(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1);
        }
    }

    public void Update()
    {
        // If the display is more than 1000 behind, it jumps to 800 below the score; for example,
        // with score 5000 and count 0, it jumps to 4200 and reaches 5000 in about 2.7 s.
        if (textCount < Controller.score - 1000)
        {
            textCount = Controller.score - 800;
        }
        if (textCount < Controller.score)
        {
            // Counts up at 300 per second with no clamp, so the last frame can pass the score by
            // one step.
            textCount += 300 * Time.deltaTime;
        }
        text = textCount.ToString("F0");
    }
}
