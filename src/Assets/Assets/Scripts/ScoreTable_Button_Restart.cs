/*
 * When sent a Button message, plays a click, sets global audio volume to 1, and spawns the loading
 * prefab.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Button_Restart : MonoBehaviour
{
	public GameObject loading;
	
	public  virtual  void  Button ()
	{
		GetComponent<AudioSource>().Play();
		AudioListener.volume = 1;
		Instantiate(loading);
	}
	
	public virtual void  Main (){}
}
