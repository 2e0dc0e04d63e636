/*
 * Shows the shared score as text, refreshing only while play is active and the player has not
 * crashed.
 */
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
        // After a crash the label stops updating, so it keeps the last score it showed.
        if (Controller.canPlay && Player.crashed == false)
        {
            GetComponent<GUIText>().text = Controller.score.ToString();
        }
    }
}
