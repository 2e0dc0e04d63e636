/*
 * While play is allowed and the player has not crashed, Player.accelerating follows whether the
 * pointer is held over this GUITexture, and a fresh press there plays a sound when speed is below
 * 30.
 */
using UnityEngine;

[System.Serializable]
public class Button_Accelerate : MonoBehaviour
{
public Button_Accelerate () {
}

public virtual  void  Update (){
if (Controller.canPlay && !Player.crashed) {
if (Input.GetMouseButton (0) && GetComponent<GUITexture>().HitTest (Input.mousePosition)) Player.accelerating = true; else Player.accelerating = false;
if (Input.GetMouseButtonDown (0) && GetComponent<GUITexture>().HitTest (Input.mousePosition) && !(Player.speed >= 30)) GetComponent<AudioSource>().Play ();
}
}

public virtual  void  Main (){
}
}
