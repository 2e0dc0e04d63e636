/*
 * Shows this object's renderer while the Player is braking or whenever play is not yet allowed,
 * and hides it otherwise.
 */
using UnityEngine;

[System.Serializable]
public class BrakeLight : MonoBehaviour
{
	public BrakeLight()
	{
	}
	
	public void Update()
	{
		if (Controller.canPlay)
		{
			if (Player.braking)
			{
				GetComponent<Renderer>().enabled=true;
			}
			else
			{
				GetComponent<Renderer>().enabled=false;
			}
		}
		else
		{
			GetComponent<Renderer>().enabled=true;
		}
	}
}
