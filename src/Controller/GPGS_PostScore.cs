/*
 * On start, asks the scene object named GPGS_Initialize to run its ShowLeaderBoard handler, if it
 * has one.
 */
using UnityEngine;

[System.Serializable]
public class GPGS_PostScore : MonoBehaviour
{
public GameObject gpgs;

public GPGS_PostScore () {
}

public virtual  void  Start (){
gpgs = GameObject.Find ("GPGS_Initialize");
gpgs.SendMessage ("ShowLeaderBoard", SendMessageOptions.DontRequireReceiver);
}

public virtual  void  Main (){
}
}
