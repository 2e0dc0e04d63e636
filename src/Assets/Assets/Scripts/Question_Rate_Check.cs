/*
 * While the stored rated value is 0, each start adds one to a "rate" counter kept in PlayerPrefs.
 * After 0.6 s, a count of 8 or more resets the counter to 0 and spawns the rate prompt. For
 * example, a stored 7 becomes 8, and the prompt appears.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Question_Rate_Check : MonoBehaviour
{
	public int rate;
	
	[NonSerialized]
	public static int rated;
	
	public GameObject question_rate;

	public virtual IEnumerator  Start ()
	{
		rated = PlayerPrefs.GetInt("rated");
		if (rated == 0)
		{
			rate = PlayerPrefs.GetInt("rate");
			++rate;
			PlayerPrefs.SetInt("rate", rate);
			yield return new WaitForSeconds(0.6f);
			if (rate >= 8)
			{
				rate = 0;
				Instantiate(question_rate);
				PlayerPrefs.SetInt("rate", rate);
			}
		}
	}
	
	public virtual void  Main (){}
}
