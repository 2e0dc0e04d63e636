/*
 * Each frame sets the object's world x to the screen width divided by 100 plus the offset x; the
 * division is integer, so 1080 wide with x 1 gives 11.
 */
using UnityEngine;

[System.Serializable]
public class Left : MonoBehaviour
{
public float x = 1f;

public Left () {
x = 1f;
}

public virtual  void  Start (){
}

public virtual  void  Update (){
Vector3 position = transform.position;
position.x = Screen.width / 100 + x;
transform.position = position;
}

public virtual  void  Main (){
}
}
