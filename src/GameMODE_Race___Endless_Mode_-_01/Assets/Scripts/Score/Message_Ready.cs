/*
 * Waits two seconds, spawns the ready_go object, waits two more, then allows play by setting
 * Controller.canPlay and removes itself.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Message_Ready : MonoBehaviour
{
	public GameObject ready_go;
	
	public Message_Ready()
	{
	}
	
	public IEnumerator Start()
	{
		yield return new WaitForSeconds(2);
		Instantiate(ready_go);
		yield return new WaitForSeconds(2);
		Controller.canPlay=true;
		Object.Destroy(gameObject);
	}
}
