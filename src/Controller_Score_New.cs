using System;
using UnityEngine;

[Serializable]
public class Controller_Score_New : MonoBehaviour
{
    public void Start()
    {
    }

    public void Update()
    {
        bool a = true;
        if (Controller.canPlay == a && Player.crashed == false)
        {
            GetComponent<GUIText>().text = Controller.score.ToString();
        }
    }
}
