/*
 * Dismisses the rate prompt without rating, either on a Button message or when Escape is released.
 * It clears Controller.question, plays a sound, and destroys the parent prompt. The stored rated
 * value is left unchanged, so Question_Rate_Check can show the prompt again later.
 */
using System;
using UnityEngine;

[Serializable]
public class Question_Rate_Button_Exit : MonoBehaviour
{
	public  virtual  void  Button ()
	{
		Controller.question = false;
		GetComponent<AudioSource>().Play();
		Destroy(transform.parent.gameObject);
	}
	
	public  virtual  void  Update ()
	{
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			Controller.question = false;
			GetComponent<AudioSource>().Play();
			Destroy(transform.parent.gameObject);
		}
	}
	
	public virtual void  Main (){}
}
