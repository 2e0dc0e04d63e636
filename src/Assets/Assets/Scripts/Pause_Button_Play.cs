/*
 * Resumes play from the pause menu. It plays a click, restores full audio volume and a timeScale
 * of 1, clears the Controller pause flags, and destroys the parent menu object.
 */
using System;
using UnityEngine;

[Serializable]
public class Pause_Button_Play : MonoBehaviour
{
	public  virtual  void  Button ()
	{
		GetComponent<AudioSource>().Play();
		AudioListener.volume = 1;
		Time.timeScale = 1.0f;
		Controller.canPlay = true;
		Controller.paused = false;
		Destroy(transform.parent.gameObject);
	}
	
	public virtual void  Main (){}
}
