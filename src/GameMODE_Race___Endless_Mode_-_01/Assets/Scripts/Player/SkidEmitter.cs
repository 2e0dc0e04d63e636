/*
 * SkidMark spawns a copy of the skidMark prefab at this object's position and parents it here.
 */
using UnityEngine;

[System.Serializable]
public class SkidEmitter : MonoBehaviour
{
	public GameObject skidMark;
	
	public SkidEmitter()
	{
	}
	
	public void SkidMark()
	{
		GameObject clone = Instantiate(skidMark);
		clone.transform.position=transform.position;
		clone.transform.parent=transform;
	}
}
