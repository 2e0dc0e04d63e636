/*
 * Removes its game object a set number of seconds after the object starts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class DestroyAfterSeconds : MonoBehaviour
{
    public float seconds = 2f;

    /// <summary>
    /// Start runs as a coroutine, so the wait does not block the frame; WaitForSeconds uses scaled
    /// time, so a time scale of 0 postpones the destroy.
    /// </summary>
    public IEnumerator Start()
    {
        yield return new WaitForSeconds(seconds);
        Destroy(gameObject);
    }
}
