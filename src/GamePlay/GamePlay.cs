/*
 * On start, copies Level_Controller.level into the static gamemode.
 */
using UnityEngine;

[System.Serializable]
public class GamePlay : MonoBehaviour
{
public static int gamemode;

public GamePlay () {
}

public virtual  void  Start (){
gamemode = Level_Controller.level;
}

public virtual  void  Main (){
}
}
