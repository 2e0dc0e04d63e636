// Stand-in of the Google Play Games sign-in and leaderboard service, not the real one: nobody signs in and no
// board is shown; it prints one line a call. It sits on the object "GPGS_Initialize".
using UnityEngine;

[System.Serializable]
public class PlayGames : MonoBehaviour
{
	public virtual void Start ()
	{
		DontDestroyOnLoad(gameObject);
	}

	public virtual void Login ()
	{
		print("games: login");
	}

	public virtual void ShowLeaderBoard ()
	{
		print("games: leaderboard");
	}
}
