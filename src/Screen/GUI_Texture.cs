/*
 * Each GUI pass draws texture in a rect given as fractions of the current screen size, so it
 * scales with resolution.
 */
using UnityEngine;

[System.Serializable]
public class GUI_Texture : MonoBehaviour
{
public GameObject controller;
public GameObject RateQuestion;
public float PositionX = 0.1f;
public float PositionY = 0.1f;
public float SizeX = 0.1f;
public float SizeY = 0.1f;
public GUISkin generalGUISkin;
public Texture texture;
public int depth = 1;

public GUI_Texture () {
depth = 1;
SizeY = 0.1f;
SizeX = 0.1f;
PositionY = 0.1f;
PositionX = 0.1f;
}

public virtual  void  OnGUI (){
GUI.depth = depth;
// On a 480x800 screen, the default 0.1 values give a rect at (48, 80) that is 48 wide and 80 high.
GUI.DrawTexture (new Rect (Screen.width * PositionX, Screen.height * PositionY, Screen.width * SizeX, Screen.height * SizeY), texture);
}

public virtual  void  Main (){
}
}
