/*
 * Waits one second after it is created and then loads the Level_01 scene, with no other setup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Loading_Start : MonoBehaviour
{
	public virtual IEnumerator  Start ()
	{
		yield return new WaitForSeconds(1);
		Application.LoadLevel("Level_01");
	}
	
	public virtual void  Main (){}
}
