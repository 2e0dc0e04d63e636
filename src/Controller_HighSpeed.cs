/*
 * Adds to the shared high-speed tally while the player is going faster than 40 and has not
 * crashed.
 */
using System;
using UnityEngine;

[Serializable]
public class Controller_HighSpeed : MonoBehaviour
{
    public void Start()
    {
    }

    public void Update()
    {
        // This check ignores Controller.canPlay, and a speed of exactly 40 does not count.
        if (Player.crashed == false && Player.speed > 40)
        {
            Controller.highSpeed += Player.speed * Time.deltaTime;
        }
    }
}
