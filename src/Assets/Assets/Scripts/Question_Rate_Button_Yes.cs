/*
 * Sets Controller.question to true while the prompt is shown. Accepting clears that flag, stores
 * rated = 1 in PlayerPrefs so Question_Rate_Check stops counting, opens the store page, and
 * destroys the parent prompt.
 */
using System;
using UnityEngine;

[Serializable]
public class Question_Rate_Button_Yes : MonoBehaviour
{
	public  virtual  void  Start ()
	{
		Controller.question = true;
	}
	
	public  virtual  void  Button ()
	{
		Controller.question = false;
		Question_Rate_Check.rated = 1;
		PlayerPrefs.SetInt("rated", Question_Rate_Check.rated);
		Application.OpenURL("market://details?id=com.welrotra.motoloko3");
		Destroy(transform.parent.gameObject);
	}
	
	public virtual void  Main (){}
}
