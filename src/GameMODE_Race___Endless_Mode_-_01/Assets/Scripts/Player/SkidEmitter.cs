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
		GameObject skidPrefab = Instantiate(skidMark);
		skidPrefab.transform.position=transform.position;
		skidPrefab.transform.parent=transform;
	}
}
