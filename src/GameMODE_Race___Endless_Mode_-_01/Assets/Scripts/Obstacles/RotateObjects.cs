/*
 * Spins the object around one world Euler axis, named by the angle string, at rotationSpeed
 * degrees per second, scaled by frame time.
 */
using UnityEngine;

[System.Serializable]
public class RotateObjects : MonoBehaviour
{
	public string angle;
	public int rotationSpeed;
	
	public RotateObjects()
	{
		rotationSpeed=160;
	}
	
	public void Update()
	{
		// Matching is exact and case-sensitive: only "X", "Y" or "Z" rotate, and any other value
		// leaves the object still.
		if ((angle == "X"))
		{
			Vector3 angles=transform.eulerAngles;
			angles.x=(transform.eulerAngles.x + (rotationSpeed * Time.deltaTime));
			transform.eulerAngles=angles;
		}
		if ((angle == "Y"))
		{
			Vector3 angles=transform.eulerAngles;
			angles.y=(transform.eulerAngles.y + (rotationSpeed * Time.deltaTime));
			transform.eulerAngles=angles;
		}
		if ((angle == "Z"))
		{
			Vector3 angles=transform.eulerAngles;
			angles.z=(transform.eulerAngles.z + (rotationSpeed * Time.deltaTime));
			transform.eulerAngles=angles;
		}
	}
}
