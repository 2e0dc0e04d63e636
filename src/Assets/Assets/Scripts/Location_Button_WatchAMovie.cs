/*
 * When sent a Button message, plays the AudioSource on its own GameObject.
 */
using System;
using UnityEngine;

[Serializable]
public class Location_Button_WatchAMovie : MonoBehaviour
{
	public  virtual  void  Button ()
	{
		GetComponent<AudioSource>().Play();
	}
	
	public virtual void  Main (){}
}
