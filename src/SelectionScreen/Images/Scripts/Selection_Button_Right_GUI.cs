/*
 * Draws a scaled, orientation-aware button that steps the character selection in
 * Selection_Player_Holder forward by one, stopping at objectQTY. Update enables the button while
 * the index is below objectQTY. Button raises the index, plays the attached AudioSource and sends
 * a Player message to the holder object.
 */
using UnityEngine;

[System.Serializable]
public class Selection_Button_Right_GUI : MonoBehaviour {
	
	public float native_width = 1920; // this is the the width that you used when constructing the GUI.
	public float native_height = 1080; // this is the the height that you used when constructing the GUI.
    public float xPositionPortrait = 1;
    public float yPositionPortrait = 1;
    public float xSizePortrait = 1;
    public float ySizePortrait = 1;
	
	public float xPositionLandScape = 1;
	public float yPositionLandScape = 1;
	public float xSizeLandScape = 1;
	public float ySizeLandScape = 1;

    public GUISkin guiSkin;
	public GUIStyle style_1;
    public int depth = 1;
    public bool buttonActive = true;
	
	/// <summary>
	/// Upper bound for the index: with objectQTY at 12, index 11 can still advance to 12, after
	/// which the button hides.
	/// </summary>
	public int objectQTY = 1;
	
	public GameObject player_selection_holder;
	
    public void Start () {
        player_selection_holder = GameObject.Find("player_selection_holder");
    }

	public void OnGUI () {
		GUI.depth = depth;
		GUI.skin= guiSkin;
		float widthRatio = Screen.width / native_width;
		float heightRatio = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3(widthRatio,heightRatio,1));
		
		if(buttonActive){
		
		// if landscape
		if(Screen.width == 800 ||
		   Screen.orientation == ScreenOrientation.LandscapeRight ||
		   Screen.orientation == ScreenOrientation.LandscapeLeft ||
		   Screen.orientation == ScreenOrientation.LandscapeLeft){
			
			if (GUI.Button (new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "", style_1)){ 
					Button();}	
		} 
		// if portrait
		else{
			if (GUI.Button (new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "", style_1)){
					Button();}
			}
		}
	}

	public void Update(){
				
		
		if(Selection_Player_Holder.player < objectQTY){
		
			buttonActive = true;

		}

		// Using objectQTY-1 makes this test the exact complement of the one above, so exactly one
		// of the two assigns buttonActive each frame.
		if(Selection_Player_Holder.player > objectQTY-1){
		
			buttonActive = false;

		}	
		
		
    }

    public void Button () {
		// Uses the same bound as Update, so a press at the limit does nothing; unlike the left
		// button, this one does not write the new index to PlayerPrefs.
		if (Selection_Player_Holder.player < objectQTY){
			GetComponent<AudioSource>().Play();
		
			Selection_Player_Holder.player++;
		
			GameObject.Find("Selection_Player_Holder").SendMessage("Player",SendMessageOptions.DontRequireReceiver);
		}
    }
}
