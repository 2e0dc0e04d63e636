/*
 * Keeps the object a fixed distance ahead of the player along z each frame, leaving x and y free.
 */
using System;
using UnityEngine;

[Serializable]
public class FollowPlayer : MonoBehaviour
{
    public GameObject Player;
    public float distanceFromPlayer = 10f;

    public void Start()
    {
        // Finds the player by the name "Player" once at start; Update relies on this having
        // succeeded.
        this.Player = GameObject.Find("Player");
    }

    public void Update()
    {
        var v = transform.position;
        // For example, with the player at z 50 and distanceFromPlayer 10, the object sits at z 60.
        v.z = this.Player.transform.position.z + distanceFromPlayer;
        transform.position = v;
    }
}
