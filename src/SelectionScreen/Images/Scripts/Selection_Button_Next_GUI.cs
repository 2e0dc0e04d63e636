/*
 * Draws a scaled, orientation-aware button that leaves the selection screen for the GameMode
 * scene, available only when the selected character is owned. Update reads the current index from
 * Selection_Player_Holder each frame and copies that character's ownership flag into buttonActive
 * for indices 1 to 22. OnGUI draws the button only while that flag is true. Pressing it starts the
 * Button coroutine, which plays the attached AudioSource, waits briefly and then loads the scene.
 * The index and flags it reads are shared with the buy and arrow buttons, which change them.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Selection_Button_Next_GUI : MonoBehaviour {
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
    /// <summary>
    /// True means the selected character is owned and the button is shown, which is the reverse of
    /// how the buy button uses the same name.
    /// </summary>
    public bool buttonActive = true;
	
	public GameObject loading;
	
    public void Start () {
    }

	public void OnGUI () {
		GUI.depth = depth;
		GUI.skin= guiSkin;
		float widthRatio = Screen.width / native_width;
		float heightRatio = Screen.height / native_height;
		// Rects below are in 1920x1080 space; on a 1280x720 screen both ratios are 2/3, so a rect
		// 300 wide is drawn 200 pixels wide.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3(widthRatio,heightRatio,1));
		
		// if landscape
		if(Screen.width == 800 ||
		   Screen.orientation == ScreenOrientation.LandscapeRight ||
		   Screen.orientation == ScreenOrientation.LandscapeLeft ||
		   Screen.orientation == ScreenOrientation.LandscapeLeft){
			
			// The landscape rectangle is used for an 800-wide screen or either landscape
			// orientation. Because && stops once buttonActive is false, GUI.Button is not drawn at
			// all for an unowned character.
			if (buttonActive && GUI.Button (new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "", style_1)){ 
					StartCoroutine(Button());}	
		} 
		// if portrait
		else{
			if (buttonActive && GUI.Button (new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "", style_1)){
					StartCoroutine(Button());}
			}
		
    }
	
	public void Update(){
		// Each block maps flag 1 to an enabled button and 0 to a disabled one. Any other value
		// leaves buttonActive as it was, and an index outside 1 to 22 is never checked.
		if(Selection_Player_Holder.player == 1){
			
			if(Selection_Player_Holder.player_01 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_01 == 0){
				buttonActive = false;
				}
							
		}
		if(Selection_Player_Holder.player == 2){
			
			if(Selection_Player_Holder.player_02 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_02 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 3){
			
			if(Selection_Player_Holder.player_03 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_03 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 4){
			
			if(Selection_Player_Holder.player_04 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_04 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 5){
			
			if(Selection_Player_Holder.player_05 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_05 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 6){
			
			if(Selection_Player_Holder.player_06 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_06 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 7){
			
			if(Selection_Player_Holder.player_07 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_07 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 8){
			
			if(Selection_Player_Holder.player_08 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_08 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 9){
			
			if(Selection_Player_Holder.player_09 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_09 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 10){
			
			if(Selection_Player_Holder.player_10 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_10 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 11){
			
			if(Selection_Player_Holder.player_11 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_11 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 12){
			
			if(Selection_Player_Holder.player_12 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_12 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 13){
			
			if(Selection_Player_Holder.player_13 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_13 == 0){
				buttonActive = false;
				}
							
		}
		
		
		if(Selection_Player_Holder.player == 14){
			
			if(Selection_Player_Holder.player_14 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_14 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 15){
			
			if(Selection_Player_Holder.player_15 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_15 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 16){
			
			if(Selection_Player_Holder.player_16 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_16 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 17){
			
			if(Selection_Player_Holder.player_17 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_17 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 18){
			
			if(Selection_Player_Holder.player_18 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_18 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 19){
			
			if(Selection_Player_Holder.player_19 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_19 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 20){
			
			if(Selection_Player_Holder.player_20 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_20 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 21){
			
			if(Selection_Player_Holder.player_21 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_21 == 0){
				buttonActive = false;
				}
							
		}
		
		if(Selection_Player_Holder.player == 22){
			
			if(Selection_Player_Holder.player_22 == 1){
				buttonActive = true;
				}
			
			if(Selection_Player_Holder.player_22 == 0){
				buttonActive = false;
				}
							
		}
		
    }


	
	/// <summary>
	/// Runs as a coroutine so the click sound can start before the scene changes.
	/// </summary>
	public IEnumerator Button(){
		GetComponent<AudioSource>().Play();
		// The 0.1-second pause lets the sound begin. LoadLevel then replaces the scene by name, so
		// GameMode must be included in the build.
		yield return new WaitForSeconds(0.1f);
		
		Application.LoadLevel("GameMode");
		
    }
	
}
