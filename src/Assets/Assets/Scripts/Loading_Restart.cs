/*
 * Spawns the showAds prefab immediately, then waits two successive one-second steps. It then sets
 * global audio volume to 1 and loads the Level_01 scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Loading_Restart : MonoBehaviour
{
	public GameObject showAds;
	
	public virtual IEnumerator  Start ()
	{
		Instantiate(showAds);
		yield return new WaitForSeconds(1);
		yield return new WaitForSeconds(1);
		AudioListener.volume = 1;
		Application.LoadLevel("Level_01");
	}
	
	public virtual void  Main (){}
}
