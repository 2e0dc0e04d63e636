/*
 * Turns the object slowly about the world Y axis and lets a single-finger drag rotate it further,
 * playing its audio while the drag lasts.
 */
using UnityEngine;

[System.Serializable]
public class Camera : MonoBehaviour
{
public float counter;
float h;
float v;
float horizontalSpeed = 2f;
float verticalSpeed = 2f;

public Camera () {
}

public virtual  void  Start (){
}

public virtual  void  Update (){
transform.Rotate (0, (-10) * Time.deltaTime, 0, Space.World);
if (Input.touchCount == 1) {
Touch touch = Input.GetTouch (0);
if (touch.phase == TouchPhase.Moved) {
// counter rises by 10 per second of moving touch, so drags shorter than about 0.1 s rotate
// nothing; it resets whenever the touch is not moving.
counter += 10 * Time.deltaTime;
if (counter <= 1) {
}
else {
h = horizontalSpeed * touch.deltaPosition.x;
transform.Rotate (0f, h, 0f, Space.World);
if (!GetComponent<AudioSource>().isPlaying) GetComponent<AudioSource>().Play ();
v = verticalSpeed * touch.deltaPosition.y;
// Rotating about world axes keeps horizontal drags as pure yaw and vertical drags as pure pitch.
transform.Rotate (v, 0f, 0f, Space.World);
}
}
else {
counter = 0;
if (GetComponent<AudioSource>().isPlaying) GetComponent<AudioSource>().Stop ();
}
}
}

public virtual  void  Main (){
}
}
