/*
 * Slides the object backward along z at 10 units per second every frame.
 */
using UnityEngine;

[System.Serializable]
public class SkidMark : MonoBehaviour
{
	public SkidMark()
	{
	}
	
	public void Start()
	{
	}
	
	public void Update()
	{
		Vector3 pos=transform.position;
		pos.z=(transform.position.z - (10 * Time.deltaTime));
		transform.position=pos;
	}
}
