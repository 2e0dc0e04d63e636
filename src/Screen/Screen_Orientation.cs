/*
 * Each frame sets Controller.screenOrientation to 1 when the screen is 800 wide or turned
 * landscape either way, and to 0 otherwise; Start and Main do nothing.
 */
using UnityEngine;

[System.Serializable]
public class Screen_Orientation : MonoBehaviour
{
public Screen_Orientation () {
}

public virtual  void  Start (){
}

public virtual  void  Update (){
if (Screen.width == 800 || (Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft) || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight) Controller.screenOrientation = 1; else Controller.screenOrientation = 0;
}

public virtual  void  Main (){
}
}
