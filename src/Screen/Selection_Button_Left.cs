/*
 * Button steps the shared Selection_Player_Holder.player index down by one, plays a click and
 * spawns the prefab that matches the new index; it does nothing while Controller.question is set
 * or the index is already 1.
 */
using UnityEngine;

[System.Serializable]
public class Selection_Button_Left : MonoBehaviour
{
public GameObject Player_01;
public GameObject Player_02;
public GameObject Player_03;
public GameObject Player_04;
public GameObject Player_05;
public GameObject Player_06;
public GameObject Player_07;
public GameObject Player_08;

public Selection_Button_Left () {
}

public virtual void Button (){
// The guard keeps the index at 1 or above; for example, 3 becomes 2 and Player_02 is spawned,
// while an index that ends up outside 1 to 8 spawns nothing.
if (!Controller.question && Selection_Player_Holder.player > 1) {
GetComponent<AudioSource>().Play ();
Selection_Player_Holder.player--;
if (Selection_Player_Holder.player == 1) Instantiate (Player_01);
if (Selection_Player_Holder.player == 2) Instantiate (Player_02);
if (Selection_Player_Holder.player == 3) Instantiate (Player_03);
if (Selection_Player_Holder.player == 4) Instantiate (Player_04);
if (Selection_Player_Holder.player == 5) Instantiate (Player_05);
if (Selection_Player_Holder.player == 6) Instantiate (Player_06);
if (Selection_Player_Holder.player == 7) Instantiate (Player_07);
if (Selection_Player_Holder.player == 8) Instantiate (Player_08);
}
}

public virtual  void  Main (){
}
}
