/*
 * Slides this object along x to show or hide it depending on whether the player's speed is above
 * 40, moving at 4 units per second.
 */
using System;
using UnityEngine;

[Serializable]
public class Controller_HighSpeed_Holder : MonoBehaviour
{
    public void Start()
    {
    }

    public void Update()
    {
        if (Player.speed > 40)
        {
            // While it is fast, x rises toward 0.5; for example, from -0.4 it takes about 0.225 s
            // to arrive.
            if (transform.position.x < 0.5f)
            {
                var v = transform.position;
                v.x = transform.position.x + 4 * Time.deltaTime;
                transform.position = v;
            }
            // Clamps the overshoot from the last step so x stops at exactly 0.5.
            if (transform.position.x > 0.5f)
            {
                var v = transform.position;
                v.x = 0.5f;
                transform.position = v;
            }
        }
        else
        {
            // While it is slow, x falls toward -0.4 with no clamp, so the last step can end
            // slightly below it; for example, -0.38 with a 0.02 s frame becomes -0.46.
            if (transform.position.x > -0.4f)
            {
                var v = transform.position;
                v.x = transform.position.x - 4 * Time.deltaTime;
                transform.position = v;
            }
        }
    }
}
