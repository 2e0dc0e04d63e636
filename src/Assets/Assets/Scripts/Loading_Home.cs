/*
 * One second after it is created, this sets global audio volume back to 1, so a volume of 0 set
 * elsewhere, for example by Pause, does not carry over, and it then loads the MainMenu scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Loading_Home : MonoBehaviour
{
	public GameObject showAds;
	
	public virtual IEnumerator  Start ()
	{
		yield return new WaitForSeconds(1);
		AudioListener.volume = 1;
		Application.LoadLevel("MainMenu");
	}
	
	public virtual void  Main (){}
}
