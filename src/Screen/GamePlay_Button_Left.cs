/*
 * Draws a blank button in a rect given as screen fractions and steers left: a mouse press on this
 * object's collider or the left arrow key held sets Player.turnLeft, and releasing the key clears
 * it.
 */
using UnityEngine;

[System.Serializable]
public class GamePlay_Button_Left : MonoBehaviour
{
public GameObject controller;
public GameObject RateQuestion;
public float PositionX = 0.1f;
public float PositionY = 0.1f;
public float SizeX = 0.1f;
public float SizeY = 0.1f;
public GUISkin generalGUISkin;
public int depth = 1;

public GamePlay_Button_Left () {
depth = 1;
SizeY = 0.1f;
SizeX = 0.1f;
PositionY = 0.1f;
PositionX = 0.1f;
}

public virtual  void  OnGUI (){
GUI.depth = depth;
GUI.skin = generalGUISkin;
if (GUI.Button (new Rect (Screen.width * PositionX, Screen.height * PositionY, Screen.width * SizeX, Screen.height * SizeY), "")) {
}
}

public virtual  void  OnMouseDown (){
// OnMouseDown fires only for a press over this object's collider, not for the GUI button drawn
// above.
Player.turnLeft = true;
}

public virtual  void  Update (){
if (Input.GetKey ("left")) Player.turnLeft = true;
// GetKeyUp is true only on the frame the key is released, so the flag is cleared once then.
if (Input.GetKeyUp ("left")) Player.turnLeft = false;
}

public virtual  void  Main (){
}
}
