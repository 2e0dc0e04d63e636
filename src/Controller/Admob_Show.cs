/*
 * Each start bumps a static counter shared by every instance: the first four starts ask
 * Ads_Initialize to show an ad, and the fifth spawns crosspromotion and resets the count.
 */
using UnityEngine;

[System.Serializable]
public class Admob_Show : MonoBehaviour
{
public GameObject ads_Initialize;
public static int ad = 1;
public GameObject crosspromotion;

public Admob_Show () {
}

public virtual  void  Start (){
ad++;
// ad begins at 1 and is incremented first, so the values 2 to 5 show an ad and 6 takes the else
// branch.
if (ad < 6) {
ads_Initialize = GameObject.Find ("Ads_Initialize");
ads_Initialize.SendMessage ("Show", SendMessageOptions.DontRequireReceiver);
}
else {
ad = 1;
Instantiate (crosspromotion);
}
}

public virtual  void  Main (){
}
}
