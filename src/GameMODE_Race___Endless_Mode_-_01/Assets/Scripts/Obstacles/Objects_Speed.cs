/*
 * Moves the object along +z at speed units per second; Start sets speed to 10, replacing the
 * constructor or Inspector value.
 */
using UnityEngine;

[System.Serializable]
public class Objects_Speed : MonoBehaviour
{
	public float speed;
	
	public Objects_Speed()
	{
		speed=20;
	}
	
	public void Start()
	{
		speed=10;
	}
	
	public void Update()
	{
		Vector3 pos=transform.position;
		pos.z=(transform.position.z + (speed * Time.deltaTime));
		transform.position=pos;
	}
}
