/*
 * When sent a Button message, plays its own click sound and spawns the share prefab.
 */
using System;
using UnityEngine;

[Serializable]
public class Question_Share_Button_Share : MonoBehaviour
{
	public GameObject share;
	
	public  virtual  void  Button ()
	{
		GetComponent<AudioSource>().Play();
		Instantiate(share);
	}

	public virtual void  Main (){}
}
