/*
 * After a 0.1 s delay, a button whose level_show is 1 switches to its locked texture and ignores
 * clicks unless Level_Controller.level_01 is 1; buttons for other levels are not locked by this
 * code. A mouse release over an unlocked button disables further polling, plays a sound, and 0.4 s
 * later stores its level in Level_Controller.level and spawns the loading prefab.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Level_Button : MonoBehaviour
{
	public int level_show = 1;
	
	public bool locked = false;
	
	public Texture texture_locked;
	
	public GameObject loading;
	
	public  virtual IEnumerator  Start ()
	{
		yield return new WaitForSeconds(0.1f);
		if (level_show == 1)
		{
			if (Level_Controller.level_01 == 1)
			{
				yield break;
			}
			GetComponent<GUITexture>().texture = texture_locked;
			locked = true;
		}
	}
	
	public  virtual  void  Update ()
	{
		if (Input.GetMouseButtonUp(0) && GetComponent<GUITexture>().HitTest(Input.mousePosition) && !locked)
		{
			StartCoroutine(Button());
			enabled = false;
		}
	}
	
	public  virtual IEnumerator  Button ()
	{
		GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.4f);
		Level_Controller.level = level_show;
		Instantiate(loading);
	}

	public virtual void  Main (){}
}
