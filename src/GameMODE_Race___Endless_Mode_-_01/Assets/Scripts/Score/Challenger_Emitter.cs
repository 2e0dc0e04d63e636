/*
 * Stays 40 units ahead of the Player on z. After a random whole wait of 6 to 13 seconds it spawns
 * one random prefab from the first objectQTY entries at its own x and z.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Challenger_Emitter : MonoBehaviour
{
	static public float challenger_speed=30f;
	public GameObject[] @object;
	public int objectQTY;
	public GameObject player;
	
	public Challenger_Emitter()
	{
		objectQTY=3;
	}
	
	public void Start()
	{
		player=GameObject.Find("Player");
		StartCoroutine(( Emitter()));
	}
	
	public void Update()
	{
		Vector3 pos=transform.position;
		pos.z=player.transform.position.z + 40;
		transform.position=pos;
	}
	
	public virtual IEnumerator Emitter()
	{
		yield return new WaitForSeconds(Random.Range(6, 14));
		GameObject clone = Instantiate(@object[Random.Range(0, objectQTY)]);
		Vector3 clonePos=clone.transform.position;
		clonePos.x=transform.position.x;
		clone.transform.position=clonePos;
		clonePos=clone.transform.position;
		clonePos.z=transform.position.z;
		clone.transform.position=clonePos;
		// Challenger_Endless.Start reads this shared static, so each spawn raises the starting
		// speed of every rival that starts afterward by 2.
		challenger_speed=challenger_speed + 2;
	}
}
