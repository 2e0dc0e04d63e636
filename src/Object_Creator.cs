/*
 * Spawns random obstacles ahead of the player. Update keeps this spawner a fixed distance ahead
 * along z. One coroutine hops it among four x lanes every 0.2 s, and another, started after a
 * random delay, copies a random prefab at the spawner's current x and z after each random
 * interval. Both coroutines loop for as long as the component runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Object_Creator : MonoBehaviour
{
    public GameObject Player;
    public float distance = 10f;
    public float position01 = 1f;
    public float position02 = 1f;
    public float position03 = 1f;
    public float position04 = 1f;
    /// <summary>
    /// Prefabs to spawn; only the first objectQTY entries are ever picked.
    /// </summary>
    public GameObject[] @object;
    public int objectQTY = 1;
    public float intervalA = 4f;
    public float intervalB = 8f;

    public IEnumerator Start()
    {
        // The lookup by name must succeed before the first Update, which reads Player every frame.
        this.Player = GameObject.Find("Player");
        // Lane hopping starts at once, so the x position is already varying before the first
        // spawn.
        StartCoroutine(PositionX());
        // The first spawn comes after two random waits, this one and the one inside Create; with
        // the defaults of 4 and 8, that is 8 to 16 s.
        yield return new WaitForSeconds(UnityEngine.Random.Range(intervalA, intervalB));
        StartCoroutine(Create());
    }

    public void Update()
    {
        var v = transform.position;
        v.z = this.Player.transform.position.z + distance;
        transform.position = v;
    }

    public IEnumerator Create()
    {
        while (true)
        {
            // The float Random.Range includes both ends, so each gap lies between intervalA and
            // intervalB.
            yield return new WaitForSeconds(UnityEngine.Random.Range(intervalA, intervalB));
            // Instantiate without a position keeps the prefab's own position, so the clone's y
            // comes from the prefab, and only x and z are overwritten below.
            GameObject clone = Instantiate(@object[UnityEngine.Random.Range(0, objectQTY)]);
            var v = clone.transform.position;
            v.x = transform.position.x;
            clone.transform.position = v;
            var v2 = clone.transform.position;
            // The clone takes the spawner's z at this moment, which is the player's z plus
            // distance.
            v2.z = transform.position.z;
            clone.transform.position = v2;
        }
    }

    public IEnumerator PositionX()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.2f);
            // The integer Random.Range returns 1 to 4, each picking one of the four lane positions
            // with equal odds.
            int positionX = UnityEngine.Random.Range(1, 5);
            if (positionX == 1)
            {
                var v = transform.position;
                v.x = position01;
                transform.position = v;
            }
            if (positionX == 2)
            {
                var v = transform.position;
                v.x = position02;
                transform.position = v;
            }
            if (positionX == 3)
            {
                var v = transform.position;
                v.x = position03;
                transform.position = v;
            }
            if (positionX == 4)
            {
                var v = transform.position;
                v.x = position04;
                transform.position = v;
            }
        }
    }
}
