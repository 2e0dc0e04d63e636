/*
 * Grows its local scale by 3 per second on each axis and destroys itself after 0.06 seconds. Over
 * that time it gains only about 0.18 per axis, for example from 1 to about 1.18.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Star : MonoBehaviour
{
	public Star()
	{
	}
	
	public IEnumerator Start()
	{
		yield return new WaitForSeconds(0.06f);
		Object.Destroy(gameObject);
	}
	
	public void Update()
	{
		Vector3 scale=transform.localScale;
		scale.x=(transform.localScale.x + (3 * Time.deltaTime));
		transform.localScale=scale;
		scale=transform.localScale;
		scale.y=(transform.localScale.y + (3 * Time.deltaTime));
		transform.localScale=scale;
		scale=transform.localScale;
		scale.z=(transform.localScale.z + (3 * Time.deltaTime));
		transform.localScale=scale;
	}
}
