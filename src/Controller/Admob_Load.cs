/*
 * On start, asks the scene object named Ads_Initialize to run a Load handler if it has one, then
 * spawns a copy of crosspromotion_load.
 */
using UnityEngine;

[System.Serializable]
public class Admob_Load : MonoBehaviour
{
public GameObject ads_Initialize;
public GameObject crosspromotion_load;

public Admob_Load () {
}

public virtual  void  Start (){
ads_Initialize = GameObject.Find ("Ads_Initialize");
ads_Initialize.SendMessage ("Load", SendMessageOptions.DontRequireReceiver);
Instantiate (crosspromotion_load);
}

public virtual  void  Main (){
}
}
