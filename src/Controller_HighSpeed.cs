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
        if (Player.crashed == false && Controller.Player_speed > 40)
        {
            Controller.highSpeed += Controller.Player_speed * Time.deltaTime;
        }
    }
}
