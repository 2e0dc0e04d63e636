/*
 * Every time one of these starts, it adds 10000 to the shared Controller.totalAmount.
 */
using UnityEngine;

[System.Serializable]
public class Reward : MonoBehaviour
{
public Reward () {
}

public virtual  void  Start (){
Controller.totalAmount += 10000;
}

public virtual  void  Main (){
}
}
