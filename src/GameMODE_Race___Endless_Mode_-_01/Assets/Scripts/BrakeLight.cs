using UnityEngine;

[System.Serializable]
public class BrakeLight : MonoBehaviour
{
	public BrakeLight()
	{
	}
	
	public void Update()
	{
		bool _true=true;
		if ((Controller.canPlay == _true))
		{
			if ((Player.braking == _true))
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
