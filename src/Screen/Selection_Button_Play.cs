/*
 * Calling Button loads the scene named Location, which replaces the current scene.
 */
using UnityEngine;

[System.Serializable]
public class Selection_Button_Play : MonoBehaviour
{
public GameObject loading;

public Selection_Button_Play () {
}

public virtual void Button (){
Application.LoadLevel ("Location");
}

public virtual  void  Main (){
}
}
