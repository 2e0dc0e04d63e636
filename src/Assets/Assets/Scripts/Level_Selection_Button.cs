/*
 * An empty component with no behaviour beyond an empty Main method.
 */
using System;
using UnityEngine;

[Serializable]
public class Level_Selection_Button : MonoBehaviour
{
	public virtual void  Main (){}
}
