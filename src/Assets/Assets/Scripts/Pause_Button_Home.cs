/*
 * Leaves pause for home. It plays a click, sets timeScale back to 1 so the loader's WaitForSeconds
 * can finish, restores the Controller flags, spawns the home loader, and destroys the parent menu.
 */
using System;
using UnityEngine;

[Serializable]
public class Pause_Button_Home : MonoBehaviour
{
	public GameObject loading_home;
	
	public  virtual  void  Button ()
	{
		GetComponent<AudioSource>().Play();
		Time.timeScale = 1.0f;
		Controller.canPlay = true;
		Controller.paused = false;
		Instantiate(loading_home);
		Destroy(transform.parent.gameObject);
	}
	
	public virtual void  Main (){}
}
