/*
 * Drives the endless-mode rival with the same z window, lane easing and sideways push as
 * Challenger. It exists only in game mode 5, starts from the shared
 * Challenger_Emitter.challenger_speed, and accelerates faster. It never triggers a win.
 */
using UnityEngine;

[System.Serializable]
public class Challenger_Endless : MonoBehaviour
{
	/// <summary>
	/// This static lane index is separate from Challenger's. It is shared by every
	/// Challenger_Endless, and each one's Start resets it.
	/// </summary>
	static public int position=1;
	static public float position_00=-1.34f;
	static public float position_01=0.33f;
	static public float position_02=0.25f;
	static public float position_03=0.95f;
	static public float position_04=1.56f;
	static public float position_05=2.14f;
	public GameObject player;
	public GameObject challengerEmitter;
	public GameObject yeah_1000;
	public bool playerWin;
	public GameObject player_moto;
	private float speed;
	private float accelerateSpeed;
	private float smoothTime;
	private float xVelocity;
	
	public Challenger_Endless()
	{
		accelerateSpeed=10f;
		smoothTime=0.1f;
		xVelocity=20f;
	}
	
	public void Start()
	{
		// Each new rival forces the shared lane to 3, overriding any value set earlier.
		position=3;
		transform.name="Challenger";
		player=GameObject.Find("Player");
		challengerEmitter=GameObject.Find("Challenger_Emitter");
		// The constructor's 10 is replaced by the emitter's static speed, which rises by 2 with
		// each spawn.
		accelerateSpeed=Challenger_Emitter.challenger_speed;
	}
	
	public void Update()
	{
		// Any mode other than 5 removes the rival. Destroy is deferred, so the rest of this
		// frame's Update still runs.
		if ((GamePlay.gamemode != 5))
		{
			Object.Destroy(gameObject);
		}
		// Keeps the rival from 10 behind to 44 ahead of the Player. For example, with the Player
		// at z 50, a rival at 100 is pinned to 94, and one at 35 is moved to 41.
		if (!(transform.position.z <= (player.transform.position.z + 44)))
		{
			Vector3 pos=transform.position;
			pos.z=(player.transform.position.z + 44);
			transform.position=pos;
		}
		if (!(transform.position.z >= (player.transform.position.z - 10)))
		{
			Vector3 pos=transform.position;
			pos.z=(player.transform.position.z - 9);
			transform.position=pos;
		}
		// speed copies the value from before this frame's increase, so the increase applies to
		// movement from the next frame on.
		speed=accelerateSpeed;
		Vector3 moved=transform.position;
		moved.z=(transform.position.z + (speed * Time.deltaTime));
		transform.position=moved;
		if ((Controller.canPlay == true))
		{
			// Growth halts at the 44-ahead limit. At speed 40 or below the rival gains 7 units per
			// second each second, and above 40 only 0.6. For example, from 30 it takes about 1.4
			// seconds to pass 40.
			if (!(transform.position.z >= (player.transform.position.z + 44)))
			{
				if (!(speed > 40))
				{
					accelerateSpeed=(accelerateSpeed + (7 * Time.deltaTime));
				}
				if (!(speed <= 40))
				{
					accelerateSpeed=(accelerateSpeed + (0.6f * Time.deltaTime));
				}
			}
		}
		// SmoothDamp carries xVelocity across frames and reaches the lane x in roughly 0.1
		// seconds. An index outside 0 to 5 leaves x where it is.
		if ((position == 0))
		{
			float  xPos = Mathf.SmoothDamp(transform.position.x, position_00, ref xVelocity, smoothTime);
			transform.position=(new Vector3(xPos, transform.position.y, transform.position.z));
		}
		if ((position == 1))
		{
			float  xPos = Mathf.SmoothDamp(transform.position.x, position_01, ref xVelocity, smoothTime);
			transform.position=(new Vector3(xPos, transform.position.y, transform.position.z));
		}
		if ((position == 2))
		{
			float  xPos = Mathf.SmoothDamp(transform.position.x, position_02, ref xVelocity, smoothTime);
			transform.position=(new Vector3(xPos, transform.position.y, transform.position.z));
		}
		if ((position == 3))
		{
			float  xPos = Mathf.SmoothDamp(transform.position.x, position_03, ref xVelocity, smoothTime);
			transform.position=(new Vector3(xPos, transform.position.y, transform.position.z));
		}
		if ((position == 4))
		{
			float  xPos = Mathf.SmoothDamp(transform.position.x, position_04, ref xVelocity, smoothTime);
			transform.position=(new Vector3(xPos, transform.position.y, transform.position.z));
		}
		if ((position == 5))
		{
			float  xPos = Mathf.SmoothDamp(transform.position.x, position_05, ref xVelocity, smoothTime);
			transform.position=(new Vector3(xPos, transform.position.y, transform.position.z));
		}
	}
	
	/// <summary>
	/// Pushes a non-crashed overlapping Player away from the rival's x at 2 units per second. At
	/// equal x the Player is not moved.
	/// </summary>
	public void OnTriggerStay(Collider other)
	{
		if ((other.tag == "Player"))
		{
			if (!(Player.crashed))
			{
				if (!(other.transform.position.x >= transform.position.x))
				{
					Vector3 otherPos=other.transform.position;
					otherPos.x=(other.transform.position.x - (2 * Time.deltaTime));
					other.transform.position=otherPos;
				}
				if (!(other.transform.position.x <= transform.position.x))
				{
					Vector3 otherPos=other.transform.position;
					otherPos.x=(other.transform.position.x + (2 * Time.deltaTime));
					other.transform.position=otherPos;
				}
			}
		}
	}
}
