/*
 * Adds to the shared run distance each frame while play is active and the player has not crashed,
 * and shows it as whole metres.
 */
using System;
using UnityEngine;

[Serializable]
public class Controller_Distance : MonoBehaviour
{
    public void Start()
    {
    }

    public void Update()
    {
        if (Controller.canPlay && Player.crashed == false)
        {
            // Speed times frame time gives the distance covered this frame; for example, speed 30
            // over a 0.02 s frame adds 0.6.
            Controller.distance += Player.speed * Time.deltaTime;
        }
        // The label updates every frame even when nothing is added, and "F0" rounds to a whole
        // number.
        GetComponent<GUIText>().text = Controller.distance.ToString("F0") + "m";
    }
}
