/*
 * When sent a Button message, spawns the loading prefab assigned in the Inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class Location_Button_Play : MonoBehaviour
{
	public GameObject loading;
	
	public  virtual  void  Button ()
	{
		Instantiate(loading);
	}

	public virtual void  Main (){}
}
