/*
 * Moves the object once at start so its world x equals centerPosition, leaving y and z as they
 * were.
 */
using System;
using UnityEngine;

[Serializable]
public class CenterObject : MonoBehaviour
{
    public float centerPosition = 1f;

    public void Start()
    {
        // Transform.position returns a Vector3 copy, so one axis is changed on the copy and then
        // written back.
        var v = transform.position;
        v.x = centerPosition;
        transform.position = v;
    }
}
