/*
 * Moves the player's bike each frame from the static flags accelerating, braking, turnLeft and
 * turnRight. While Controller.canPlay holds and there is no crash, speed eases at
 * Controller.Player_acceleration per second towards 60, 0 or Controller.Player_speed. The bike
 * advances along z by that speed and slides 2 units a second sideways, clamped between
 * Challenger.position_00 and position_05. Touching an Obstacle runs Crash, which stops the bike,
 * and two seconds later play ends and the score table appears; Race_Win adds an overtake and 1000
 * points.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Player : MonoBehaviour
{
	static public bool accelerating;
	static public bool braking;
	static public bool turnLeft;
	static public bool turnRight;
	static public bool crashed;
	static public float speed;
	public GameObject scoreTable;
	public GameObject overTake;
	
	public Player()
	{
	}
	
	public void Start()
	{
		crashed=false;
		speed=Controller.Player_speed;
		Controller.score=0;
		Controller.distance=0;
		Controller.highSpeed=0;
		Controller.overtakes=0;
	}
	
	public void Update()
	{
		if ((Controller.canPlay == true) && !(crashed))
		{
			float wantedSpeed=Controller.Player_speed;
			if ((accelerating))
			{
				wantedSpeed=60;
			}
			else if ((braking))
			{
				wantedSpeed=0;
			}
			speed=Mathf.MoveTowards(speed, wantedSpeed, (Controller.Player_acceleration * Time.deltaTime));
			Vector3 pos=transform.position;
			pos.z=(transform.position.z + (speed * Time.deltaTime));
			if ((turnLeft))
			{
				pos.x=(pos.x - (2 * Time.deltaTime));
			}
			if ((turnRight))
			{
				pos.x=(pos.x + (2 * Time.deltaTime));
			}
			pos.x=Mathf.Clamp(pos.x, Challenger.position_00, Challenger.position_05);
			transform.position=pos;
			if ((braking))
			{
				SendMessage("SkidMark", SendMessageOptions.DontRequireReceiver);
			}
		}
	}
	
	public void OnTriggerEnter(Collider other)
	{
		// The crashed check keeps a second obstacle from starting another Crash during the
		// two-second wait.
		if ((other.tag == "Obstacle") && !(crashed))
		{
			StartCoroutine(( Crash()));
		}
	}
	
	public virtual IEnumerator Crash()
	{
		crashed=true;
		speed=0;
		yield return new WaitForSeconds(2);
		Controller.canPlay=false;
		Instantiate(scoreTable);
	}
	
	public void Race_Win()
	{
		Controller.overtakes=(Controller.overtakes + 1);
		Controller.score=(Controller.score + 1000);
		Instantiate(overTake);
	}
}
