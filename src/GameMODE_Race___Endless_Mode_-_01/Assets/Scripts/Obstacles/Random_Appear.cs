/*
 * Destroys its object at start with a two-in-nine chance.
 */
using UnityEngine;

[System.Serializable]
public class Random_Appear : MonoBehaviour
{
	public Random_Appear()
	{
	}
	
	public void Start()
	{
		if ((Random.Range(1, 10) < 3))
		{
			Object.Destroy(gameObject);
		}
	}
}
