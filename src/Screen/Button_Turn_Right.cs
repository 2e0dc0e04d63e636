/*
 * Draws a repeat button scaled from a 1920x1080 design canvas, picking its landscape or portrait
 * rect by the same width-or-orientation test. While the button is held it steers right by setting
 * Player.turnRight.
 */
using UnityEngine;

[System.Serializable]
public class Button_Turn_Right : MonoBehaviour
{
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

public Button_Turn_Right () {
depth = 1;
ySizeLandScape = 1f;
xSizeLandScape = 1f;
yPositionLandScape = 1f;
xPositionLandScape = 1f;
ySizePortrait = 1f;
xSizePortrait = 1f;
yPositionPortrait = 1f;
xPositionPortrait = 1f;
native_height = 1080;
native_width = 1920;
}

public virtual  void  OnGUI (){
GUI.depth = depth;
GUI.skin = guiSkin;
float rx = Screen.width / native_width;
float ry = Screen.height / native_height;
GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
if (Screen.width == 800 || (Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft) || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight) {
if (GUI.RepeatButton (new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "", style_1)) {
// turnLeft is cleared first so that pressing this button overrides a left turn already in
// progress.
Player.turnLeft = false;
Player.turnRight = true;
}
}
else {
if (GUI.RepeatButton (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "", style_1)) {
Player.turnLeft = false;
Player.turnRight = true;
}
}
}

public virtual  void  Update (){
// The release check resets both directions, matching the left button, so neither flag survives
// once the pointer is up.
if (!Input.GetMouseButton (0)) {
Player.turnLeft = false;
Player.turnRight = false;
}
}

public virtual  void  Main (){
}
}
