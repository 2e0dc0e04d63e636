using System;
using UnityEngine;

[Serializable]
public class CenterObject : MonoBehaviour
{
    public float centerPosition = 1f;

    public void Start()
    {
        var x = centerPosition;
        var v = transform.position;
        v.x = x;
        transform.position = v;
    }
}
