/*
 * Draws the current value of Controller.canPlay as a small label near the top-left corner on every
 * GUI pass.
 */
using UnityEngine;
//(for testing purpose)

[System.Serializable]
public class Variable_Tester : MonoBehaviour
{
public Variable_Tester () {
}

public virtual  void  OnGUI (){
GUI.Label (new Rect (10, 10, 100, 20), Controller.canPlay.ToString ());
}

public virtual  void  Main (){
}
}
