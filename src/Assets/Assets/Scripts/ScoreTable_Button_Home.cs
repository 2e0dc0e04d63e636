/*
 * At start, sends Show to a banner object that it looks up by name. A mouse release over its
 * GUITexture, or OnMouseDown, sets Controller.canPlay to false and spawns the Loading prefab. Only
 * OnMouseDown also disables this component.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Button_Home : MonoBehaviour
{
	public GameObject Loading;
	
	public  virtual  void  Start ()
	{
		GameObject.Find("Admob_Banner").SendMessage("Show", SendMessageOptions.DontRequireReceiver);
	}
	
	public  virtual  void  Update ()
	{
		if (Input.GetMouseButtonUp(0) && GetComponent<GUITexture>().HitTest(Input.mousePosition))
		{
			Controller.canPlay = false;
			Instantiate(Loading);
		}
	}
	
	public  virtual  void  OnMouseDown ()
	{
		Controller.canPlay = false;
		Instantiate(Loading);
		enabled = false;
	}
	
	public virtual void  Main (){}
}
