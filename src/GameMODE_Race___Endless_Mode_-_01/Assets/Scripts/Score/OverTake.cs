/*
 * Follows the Player 0.1 units to its right in x and level with it in z, keeping its own y. It
 * destroys itself 0.6 seconds after starting.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class OverTake : MonoBehaviour
{
	public GameObject player;
	
	public OverTake()
	{
	}
	
	public IEnumerator Start()
	{
		player=GameObject.Find("Player");
		yield return new WaitForSeconds(0.6f);
		Object.Destroy(gameObject);
	}
	
	public void Update()
	{
		Vector3 pos=transform.position;
		pos.x=(player.transform.position.x + 0.1f);
		transform.position=pos;
		pos=transform.position;
		pos.z=player.transform.position.z;
		transform.position=pos;
	}
}
