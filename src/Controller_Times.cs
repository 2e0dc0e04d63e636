/*
 * Declares a component whose Start and Update are empty, so attaching it has no effect.
 */
using System;
using UnityEngine;

[Serializable]
public class Controller_Times : MonoBehaviour
{
    public void Start()
    {
    }

    public void Update()
    {
    }
}
