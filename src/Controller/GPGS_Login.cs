/*
 * On start, asks the scene object named GPGS_Initialize to run its Login handler, if it has one.
 */
using UnityEngine;

[System.Serializable]
public class GPGS_Login : MonoBehaviour
{
public GameObject gpgs;

public GPGS_Login () {
}

public virtual  void  Start (){
gpgs = GameObject.Find ("GPGS_Initialize");
gpgs.SendMessage ("Login", SendMessageOptions.DontRequireReceiver);
}

public virtual  void  Main (){
}
}
