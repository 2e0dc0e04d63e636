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
				((Renderer)GetComponent(typeof(Renderer))).enabled=true;
			}
			else
			{
				((Renderer)GetComponent(typeof(Renderer))).enabled=false;
			}
		}
		else
		{
			((Renderer)GetComponent(typeof(Renderer))).enabled=true;
		}
	}
}
