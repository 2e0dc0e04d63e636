/*
 * Keeps this object a fixed distance ahead of the Player on z and, every half second, snaps its x
 * to one of four configured positions chosen at random. Start finds the Player and launches
 * Restart, and Restart ends by calling Start again, so the two form a repeating loop.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ObjectsEmitterHolder : MonoBehaviour
{
	public float position01; 
	public float position02; 
	public float position03; 
	public float position04; 
	public GameObject player;
	public float distanceFromPlayer;
	
	public ObjectsEmitterHolder()
	{
		position01=0.1f;
		position02=0.1f;
		position03=0.1f;
		position04=0.1f;
		distanceFromPlayer=1f;
	}
	
	public void Start()
	{
		player=GameObject.Find("Player");
		StartCoroutine(( Restart()));
	}
	
	public void Update()
	{
		Vector3 pos=transform.position;
		pos.z=player.transform.position.z+distanceFromPlayer;
		transform.position=pos;
	}
	
	public virtual IEnumerator Restart()
	{
		// Integer Random.Range excludes its upper bound, so xRange is 1 to 4 and exactly one
		// branch below runs.
		int xRange=Random.Range(1, 5);
		if ((xRange == 1))
		{
			Vector3 pos=transform.position;
			pos.x=position01;
			transform.position=pos;
		}
		if ((xRange == 2))
		{
			Vector3 pos=transform.position;
			pos.x=position02;
			transform.position=pos;
		}
		if ((xRange == 3))
		{
			Vector3 pos=transform.position;
			pos.x=position03;
			transform.position=pos;
		}
		if ((xRange == 4))
		{
			Vector3 pos=transform.position;
			pos.x=position04;
			transform.position=pos;
		}
		yield return new WaitForSeconds(0.5f);
		// Calling Start again looks up the Player once more and launches a new Restart, so the x
		// position changes every 0.5 seconds for as long as the object lives.
		Start();
	}
}
