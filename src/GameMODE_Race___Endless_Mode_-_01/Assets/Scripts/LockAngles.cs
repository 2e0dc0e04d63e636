/*
 * Each frame sets all three world Euler angles of this transform to zero, so the object stays
 * unrotated however its parent turns.
 */
using UnityEngine;

[System.Serializable]
public class LockAngles : MonoBehaviour
{
	public LockAngles()
	{
	}
	
	public void Start()
	{
	}
	
	public void Update()
	{
		Vector3 angles=transform.eulerAngles;
		angles.x=0;
		transform.eulerAngles=angles;
		angles=transform.eulerAngles;
		angles.y=0;
		transform.eulerAngles=angles;
		angles=transform.eulerAngles;
		angles.z=0;
		transform.eulerAngles=angles;
	}
}
