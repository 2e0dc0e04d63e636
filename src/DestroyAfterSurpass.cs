/*
 * Destroys its object once the object has fallen SurpassDistance or more behind the player along
 * z.
 */
using System;
using UnityEngine;

[Serializable]
public class DestroyAfterSurpass : MonoBehaviour
{
    public Transform player;
    public int SurpassDistance = 5;

    public void Start()
    {
        // Finds the player by the object name "Player" once; if no such object exists, the lookups
        // in Update fail.
        player = GameObject.Find("Player").transform;
    }

    public void Update()
    {
        // With the player at z 100 and SurpassDistance 5, the object is removed once its z is 95
        // or less.
        if (transform.position.z <= player.transform.position.z - SurpassDistance)
        {
            Destroy(gameObject);
        }
    }
}
