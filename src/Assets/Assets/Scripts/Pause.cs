/*
 * When Escape is released and the game is not already paused, spawns the pause prefab, mutes all
 * audio, clears Controller.canPlay, and freezes time by setting timeScale to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class Pause : MonoBehaviour
{
	public GameObject pause;
	
	public  virtual  void  Update ()
	{
		if (Input.GetKeyUp(KeyCode.Escape) && !Controller.paused)
		{
			Instantiate(pause);
			AudioListener.volume = 0;
			Controller.canPlay = false;
			Controller.paused = true;
			Time.timeScale = 0;
		}
	}
	
	public virtual void  Main (){}
}
