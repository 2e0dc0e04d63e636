/*
 * While play is allowed, sets the x angle each frame to a random whole value from 299 to 313.
 */
using UnityEngine;

[System.Serializable]
public class RotateWheels : MonoBehaviour
{
	public RotateWheels()
	{
	}
	
	public void Update()
	{
		if (Controller.canPlay)
		{
			Vector3 angles=transform.eulerAngles;
			angles.x=Random.Range(299, 314);
			transform.eulerAngles=angles;
		}
	}
}
