// Stand-in of the phone's share dialog, not the real one: the prefab that the rate prompt's Share button
// instantiates; it shares nothing and prints one line when it opens.
using UnityEngine;

[System.Serializable]
public class ShareDialog : MonoBehaviour
{
	public virtual void Start ()
	{
		DontDestroyOnLoad(gameObject);
		print("share: open");
	}
}
