// Stand-in of the AdMob ad service (Google Mobile Ads), not the real one: it shows no ad and prints one line a
// call. It sits on the objects "Ads_Initialize" and "Admob_Banner", which the game's scripts send Load and Show.
using UnityEngine;

[System.Serializable]
public class AdMob : MonoBehaviour
{
	public virtual void Start ()
	{
		DontDestroyOnLoad(gameObject);
	}

	public virtual void Load ()
	{
		print("ads: load (" + name + ")");
	}

	public virtual void Show ()
	{
		print("ads: show (" + name + ")");
	}
}
