/*
 * At start, mirrors the object horizontally half of the time.
 */
using System;
using UnityEngine;

[Serializable]
public class FlipObject : MonoBehaviour
{
    public void Start()
    {
        // The integer Random.Range excludes its upper bound, so it returns 1 or 2 with equal odds.
        if (UnityEngine.Random.Range(1, 3) == 1)
        {
            var v = transform.localScale;
            // Sets the x scale to exactly -1 instead of negating it, so any other x scale is
            // replaced.
            v.x = -1;
            transform.localScale = v;
        }
    }
}
