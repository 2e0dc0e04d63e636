/*
 * While Controller.canPlay is true, Player.braking follows whether the pointer is held over this
 * GUITexture; the else belongs to the inner if, so otherwise braking is left unchanged.
 */
using UnityEngine;

[System.Serializable]
public class Button_Brake : MonoBehaviour
{
public Button_Brake () {
}

public virtual  void  Update (){
if (Controller.canPlay) if (Input.GetMouseButton (0) && GetComponent<GUITexture>().HitTest (Input.mousePosition)) Player.braking = true; else Player.braking = false;
}

public virtual  void  Main (){
}
}
