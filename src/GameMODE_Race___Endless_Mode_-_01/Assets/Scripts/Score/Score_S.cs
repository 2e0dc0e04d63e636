/*
 * Follows the Player 0.1 units to its right in x and level with it in z, keeping its own y. It
 * destroys itself one second after starting.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Score_S : MonoBehaviour
{
	public GameObject player;
	
	public Score_S()
	{
	}
	
	public IEnumerator Start()
	{
		player=GameObject.Find("Player");
		yield return new WaitForSeconds(1);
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
