/*
 * Shows frames per second in the attached GUIText, averaging each frame's rate over every
 * updateInterval seconds, and disables itself if no GUIText is present.
 */
using UnityEngine;

[System.Serializable]
public class FPSshow : MonoBehaviour
{
public float updateInterval = 0.5f;
private float accum = 0; 
private int frames = 0; 
private float timeleft;

public virtual  void  Start (){
if (!GetComponent<GUIText>()) {
print ("FramesPerSecond needs a GUIText component!");
enabled = false;
return;
}
timeleft = updateInterval;
}

public virtual  void  Update (){
timeleft -= Time.deltaTime;
// The rate is scaled by timeScale; for example, half a second of 0.02 s frames averages to 50.00.
accum += Time.timeScale / Time.deltaTime;
++frames;
if (timeleft > 0) {
}
else {
GetComponent<GUIText>().text = "" + (accum / frames).ToString ("f2");
timeleft = updateInterval;
accum = 0.0f;
frames = 0;
}
}

public virtual  void  Main (){
}
}
