/*
 * Draws a scaled, orientation-aware purchase button for the character currently selected in the
 * static Selection_Player_Holder, and buys that character with Controller.totalAmount when
 * pressed. Update runs every frame and copies the selected character's ownership flag into
 * buttonActive. OnGUI draws the button only while that flag is false, so an owned character shows
 * no buy button. Button either deducts the price, sets the ownership flag and plays a sound, or
 * spawns the video object when funds fall short. It then writes the selection and the ownership
 * flags to PlayerPrefs, and it needs an AudioSource on the same GameObject.
 */
using UnityEngine;

[System.Serializable]
public class Selection_Button_BuyNow : MonoBehaviour {
	
	public float native_width= 1920; // this is the the width that you used when constructing the GUI.
	public float native_height = 1080; // this is the the height that you used when constructing the GUI.
    /// <summary>
    /// Portrait rectangle of the button, given in the native 1920x1080 coordinate space so that
    /// OnGUI's matrix scales it; the landscape set below replaces it whenever the screen is treated
    /// as landscape.
    /// </summary>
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
    /// <summary>
    /// Passed to GUI.depth, where lower values draw on top of other OnGUI scripts.
    /// </summary>
    public int depth = 1;
    /// <summary>
    /// Here true means the selected character is already owned, which hides the buy button; Update
    /// overwrites it every frame while the index is 1 to 12.
    /// </summary>
    public bool buttonActive = true;
	
	/// <summary>
	/// Played once through the AudioSource after a successful purchase.
	/// </summary>
	public AudioClip buy;
	
	/// <summary>
	/// Instantiated by Button when the balance is not greater than the price.
	/// </summary>
	public GameObject video;
	
	public AudioClip cant;

	public void OnGUI () {
		GUI.depth = depth;
		GUI.skin= guiSkin;
		// Screen.width is an int but native_width is a float, so this is float division: a 960x540
		// screen gives 0.5 for both ratios, halving every rectangle below.
		float widthRatio = Screen.width / native_width;
		float heightRatio = Screen.height / native_height;
		// Scaling the whole GUI matrix lets every Rect be written in native coordinates instead of
		// device pixels.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3(widthRatio,heightRatio,1));
		
		// The button is drawn only while the selected character is not owned.
		if(buttonActive == false){
		
		// if landscape
		if(Screen.width == 800 ||
		   Screen.orientation == ScreenOrientation.LandscapeRight ||
		   Screen.orientation == ScreenOrientation.LandscapeLeft ||
		   Screen.orientation == ScreenOrientation.LandscapeLeft){
			
			// This landscape branch is taken when the screen is exactly 800 wide or reports either
			// landscape orientation; every other case uses the portrait rectangle.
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
		// Each block copies one ownership flag into buttonActive: 1 hides the buy button, 0 shows
		// it, and any other value leaves it unchanged. Only indices 1 to 12 are checked, so for a
		// higher index buttonActive keeps whatever it last held.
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
		
				
			
    }

    /// <summary>
    /// Only indices 2 to 12 have a purchase branch; for index 1 or an index above 12, nothing is
    /// bought and only the PlayerPrefs writes run.
    /// </summary>
    public void Button () {
		
		
		if (Selection_Player_Holder.player == 2){
			// The balance must be strictly greater than the price: with totalAmount 500 and a
			// price of 500 the video is spawned, while 501 buys the character and leaves 1.
			if(Controller.totalAmount > Selection_Player_Holder.player_02_price){
			Controller.totalAmount -= Selection_Player_Holder.player_02_price;
			// Setting the flag to 1 makes Update set buttonActive on the next frame, so the buy
			// button disappears after a purchase.
			Selection_Player_Holder.player_02 = 1;
			
			GetComponent<AudioSource>().PlayOneShot(buy);
			
		} else {Instantiate(video);}}

		if (Selection_Player_Holder.player == 3){
			if(Controller.totalAmount > Selection_Player_Holder.player_03_price){
			Controller.totalAmount -= Selection_Player_Holder.player_03_price;
			Selection_Player_Holder.player_03 = 1;
			
			GetComponent<AudioSource>().PlayOneShot(buy);
			
		} else {Instantiate(video);}}
		
		if (Selection_Player_Holder.player == 4){
			if(Controller.totalAmount > Selection_Player_Holder.player_04_price){
			Controller.totalAmount -= Selection_Player_Holder.player_04_price;
			Selection_Player_Holder.player_04 = 1;
			
			GetComponent<AudioSource>().PlayOneShot(buy);
			
		} else {Instantiate(video);}}
		
		if (Selection_Player_Holder.player == 5){
			if(Controller.totalAmount > Selection_Player_Holder.player_05_price){
			Controller.totalAmount -= Selection_Player_Holder.player_05_price;
			Selection_Player_Holder.player_05 = 1;
			
			GetComponent<AudioSource>().PlayOneShot(buy);
			
		} else {Instantiate(video);}}
		
		if (Selection_Player_Holder.player == 6){
			if(Controller.totalAmount > Selection_Player_Holder.player_06_price){
			Controller.totalAmount -= Selection_Player_Holder.player_06_price;
			Selection_Player_Holder.player_06 = 1;
			
			GetComponent<AudioSource>().PlayOneShot(buy);
			
		} else {Instantiate(video);}}
		
		if (Selection_Player_Holder.player == 7){
			if(Controller.totalAmount > Selection_Player_Holder.player_07_price){
			Controller.totalAmount -= Selection_Player_Holder.player_07_price;
			Selection_Player_Holder.player_07 = 1;
			
			GetComponent<AudioSource>().PlayOneShot(buy);
			
		} else {Instantiate(video);}}
		
		if (Selection_Player_Holder.player == 8){
			if(Controller.totalAmount > Selection_Player_Holder.player_08_price){
			Controller.totalAmount -= Selection_Player_Holder.player_08_price;
			Selection_Player_Holder.player_08 = 1;
			
			GetComponent<AudioSource>().PlayOneShot(buy);
			
		} else {Instantiate(video);}}
		
		if (Selection_Player_Holder.player == 9){
			if(Controller.totalAmount > Selection_Player_Holder.player_09_price){
			Controller.totalAmount -= Selection_Player_Holder.player_09_price;
			Selection_Player_Holder.player_09 = 1;
			
			GetComponent<AudioSource>().PlayOneShot(buy);
			
		} else {Instantiate(video);}}
		
		if (Selection_Player_Holder.player == 10){
			if(Controller.totalAmount > Selection_Player_Holder.player_10_price){
			Controller.totalAmount -= Selection_Player_Holder.player_10_price;
			Selection_Player_Holder.player_10 = 1;
			
			GetComponent<AudioSource>().PlayOneShot(buy);
			
		} else {Instantiate(video);}}
		
		if (Selection_Player_Holder.player == 11){
			if(Controller.totalAmount > Selection_Player_Holder.player_11_price){
			Controller.totalAmount -= Selection_Player_Holder.player_11_price;
			Selection_Player_Holder.player_11 = 1;
			
			GetComponent<AudioSource>().PlayOneShot(buy);
			
		} else {Instantiate(video);}}
		
		if (Selection_Player_Holder.player == 12){
			if(Controller.totalAmount > Selection_Player_Holder.player_12_price){
			Controller.totalAmount -= Selection_Player_Holder.player_12_price;
			Selection_Player_Holder.player_12 = 1;
			
			GetComponent<AudioSource>().PlayOneShot(buy);
			
		} else {Instantiate(video);}}
		
		
		
		// These writes run after every press, whether or not anything was bought, saving the
		// selected index and the flags for 2 to 22 under keys that match the field names.
		PlayerPrefs.SetInt("player", Selection_Player_Holder.player);
				
		PlayerPrefs.SetInt("player_02", Selection_Player_Holder.player_02);
		PlayerPrefs.SetInt("player_03", Selection_Player_Holder.player_03);
		PlayerPrefs.SetInt("player_04", Selection_Player_Holder.player_04);
		PlayerPrefs.SetInt("player_05", Selection_Player_Holder.player_05);
		PlayerPrefs.SetInt("player_06", Selection_Player_Holder.player_06);
		PlayerPrefs.SetInt("player_07", Selection_Player_Holder.player_07);
		PlayerPrefs.SetInt("player_08", Selection_Player_Holder.player_08);
		PlayerPrefs.SetInt("player_09", Selection_Player_Holder.player_09);
		PlayerPrefs.SetInt("player_10", Selection_Player_Holder.player_10);
		PlayerPrefs.SetInt("player_11", Selection_Player_Holder.player_11);
		PlayerPrefs.SetInt("player_12", Selection_Player_Holder.player_12);
		PlayerPrefs.SetInt("player_13", Selection_Player_Holder.player_13);
		PlayerPrefs.SetInt("player_14", Selection_Player_Holder.player_14);
		PlayerPrefs.SetInt("player_15", Selection_Player_Holder.player_15);
		PlayerPrefs.SetInt("player_16", Selection_Player_Holder.player_16);
		PlayerPrefs.SetInt("player_17", Selection_Player_Holder.player_17);
		PlayerPrefs.SetInt("player_18", Selection_Player_Holder.player_18);
		PlayerPrefs.SetInt("player_19", Selection_Player_Holder.player_19);
		PlayerPrefs.SetInt("player_20", Selection_Player_Holder.player_20);
		PlayerPrefs.SetInt("player_21", Selection_Player_Holder.player_21);
		PlayerPrefs.SetInt("player_22", Selection_Player_Holder.player_22);
		
				
    }
}
