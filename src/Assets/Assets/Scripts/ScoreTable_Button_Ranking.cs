/*
 * When sent a Button message, spawns the gpgs_postscore prefab and does nothing else.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Button_Ranking : MonoBehaviour
{
	public GameObject gpgs_postscore;
	
	public  virtual  void  Button ()
	{
		Instantiate(gpgs_postscore);
	}
	
	public virtual void  Main (){}
}
