/*
 * Each late update places the object distance units behind its target, easing its yaw and height
 * toward the target's so the view trails turns and climbs, then aims at the target.
 */
using UnityEngine;

[System.Serializable]
[UnityEngine.AddComponentMenu ("Camera-Control/Smooth Follow")]
public class SmoothFollow : MonoBehaviour
{
public Transform target;
public float distance = 10.0f;
public float height = 5.0f;
public float heightDamping = 2.0f;
public float rotationDamping = 3.0f;

public SmoothFollow () {
rotationDamping = 3.0f;
heightDamping = 2.0f;
height = 5.0f;
distance = 10.0f;
}

public virtual  void  LateUpdate (){
// While accelerating, distance grows by 1 per second until it reaches 2, and otherwise it shrinks
// by 0.4 per second while above 1.54; this runs even when there is no target.
if (Player.accelerating && !(distance >= 2.0f)) distance += 1 * Time.deltaTime;
if (!Player.accelerating && !(distance <= 1.54f)) distance -= 0.4f * Time.deltaTime;
if (!target) return;
float wantedRotationAngle = target.eulerAngles.y;
float wantedHeight = target.position.y + height;
float currentRotationAngle = transform.eulerAngles.y;
float currentHeight = transform.position.y;
// Each frame moves a fixed fraction of the remaining gap; with rotationDamping 3 at 60 fps, that
// is about 5 percent of the angle.
currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
// Starts at the target and backs off along the eased yaw, then replaces y with the eased height,
// so the pitch comes only from LookAt.
transform.position = target.position;
transform.position -= currentRotation * Vector3.forward * distance;
Vector3 position = transform.position;
position.y = currentHeight;
transform.position = position;
transform.LookAt (target);
}

public virtual  void  Main (){
}
}
