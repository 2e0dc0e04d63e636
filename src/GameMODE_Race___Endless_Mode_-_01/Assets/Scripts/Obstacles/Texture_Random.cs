/*
 * At start assigns one texture, picked at random from the first texture_qty entries, to the
 * renderer's material.
 */
using UnityEngine;

[System.Serializable]
public class Texture_Random : MonoBehaviour
{
	public Texture[] texture;
	public int texture_qty;
	public int texture_number;
	
	public Texture_Random()
	{
		texture_qty=1;
		texture_number=1;
	}
	
	public void Start()
	{
		// The integer range excludes texture_qty, so the index runs from 0 to texture_qty minus 1.
		texture_number=Random.Range(0, texture_qty);
		GetComponent<Renderer>().material.mainTexture=texture[texture_number];
	}
}
