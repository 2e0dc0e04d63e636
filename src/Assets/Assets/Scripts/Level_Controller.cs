/*
 * Holds per-level unlock and star values as static fields, so a single copy is shared by every
 * caller and survives scene changes, and mirrors them to PlayerPrefs. Start keeps this object
 * alive across scene loads and copies the stored values into the statics. Other code changes the
 * statics and then sets set_int to true. The next Update call clears that flag and calls SetInt,
 * which writes every value back. Saving therefore needs a live Level_Controller whose Update is
 * running; without one, set_int stays true and nothing is written.
 */
using System;
using UnityEngine;

[Serializable]
public class Level_Controller : MonoBehaviour
{
	/// <summary>
	/// Level chosen most recently; Level_Button writes its level_show here just before spawning its
	/// loading prefab. It starts at 1 and is never read from or written to PlayerPrefs by this
	/// class, so it resets to 1 on each launch.
	/// </summary>
	[NonSerialized]
	public static int level = 1;
	
	/// <summary>
	/// Unlock value for the first level, initialised to 1, which Level_Button treats as unlocked;
	/// any other value makes that button show as locked. Start does not load this key, so it stays
	/// 1 after each launch unless other code changes it, although SetInt still writes it out.
	/// </summary>
	[NonSerialized]
	public static int level_01 = 1;
	
	/// <summary>
	/// Starts at 1 like level_01, but Start overwrites it with the stored "level_19" value. That
	/// value is 0 when the key has never been saved, because PlayerPrefs.GetInt returns 0 for a
	/// missing key.
	/// </summary>
	[NonSerialized]
	public static int level_19 = 1;
	
	/// <summary>
	/// Save request flag that any code can raise. Update handles it at most once per frame, so
	/// several requests made within one frame produce a single SetInt call.
	/// </summary>
	[NonSerialized]
	public static bool set_int = false;
	
	/// <summary>
	/// Star count for level 1, loaded by Start and saved by SetInt under the key that matches the
	/// field name. It defaults to 0 until a value has been stored.
	/// </summary>
	[NonSerialized]
	public static int level_01_stars;
	
	/// <summary>
	/// Per-level value for level 2. Like every level_NN and level_NN_stars field from here to
	/// level_36, it has no initialiser, so it reads 0 before Start runs and after a load of a
	/// missing key. It is stored under a key spelled exactly like the field.
	/// </summary>
	[NonSerialized]
	public static int level_02;
	
	[NonSerialized]
	public static int level_02_stars;
	
	[NonSerialized]
	public static int level_03;
	
	[NonSerialized]
	public static int level_03_stars;
	
	[NonSerialized]
	public static int level_04;
	
	[NonSerialized]
	public static int level_04_stars;
	
	[NonSerialized]
	public static int level_05;
	
	[NonSerialized]
	public static int level_05_stars;
	
	[NonSerialized]
	public static int level_06;
	
	[NonSerialized]
	public static int level_06_stars;
	
	[NonSerialized]
	public static int level_07;
	
	[NonSerialized]
	public static int level_07_stars;
	
	[NonSerialized]
	public static int level_08;
	
	[NonSerialized]
	public static int level_08_stars;
	
	[NonSerialized]
	public static int level_09;
	
	[NonSerialized]
	public static int level_09_stars;
	
	[NonSerialized]
	public static int level_10;
	
	[NonSerialized]
	public static int level_10_stars;
	
	[NonSerialized]
	public static int level_11;
	
	[NonSerialized]
	public static int level_11_stars;
	
	[NonSerialized]
	public static int level_12;
	
	[NonSerialized]
	public static int level_12_stars;
	
	[NonSerialized]
	public static int level_13;
	
	[NonSerialized]
	public static int level_13_stars;
	
	[NonSerialized]
	public static int level_14;
	
	[NonSerialized]
	public static int level_14_stars;
	
	[NonSerialized]
	public static int level_15;
	
	[NonSerialized]
	public static int level_15_stars;
	
	[NonSerialized]
	public static int level_16;
	
	[NonSerialized]
	public static int level_16_stars;
	
	[NonSerialized]
	public static int level_17;
	
	[NonSerialized]
	public static int level_17_stars;
	
	[NonSerialized]
	public static int level_18;
	
	[NonSerialized]
	public static int level_18_stars;
	
	[NonSerialized]
	public static int level_19_stars;
	
	[NonSerialized]
	public static int level_20;
	
	[NonSerialized]
	public static int level_20_stars;
	
	[NonSerialized]
	public static int level_21;
	
	[NonSerialized]
	public static int level_21_stars;
	
	[NonSerialized]
	public static int level_22;
	
	[NonSerialized]
	public static int level_22_stars;
	
	[NonSerialized]
	public static int level_23;
	
	[NonSerialized]
	public static int level_23_stars;
	
	[NonSerialized]
	public static int level_24;
	
	[NonSerialized]
	public static int level_24_stars;
	
	[NonSerialized]
	public static int level_25;
	
	[NonSerialized]
	public static int level_25_stars;
	
	[NonSerialized]
	public static int level_26;
	
	[NonSerialized]
	public static int level_26_stars;
	
	[NonSerialized]
	public static int level_27;
	
	[NonSerialized]
	public static int level_27_stars;
	
	[NonSerialized]
	public static int level_28;
	
	[NonSerialized]
	public static int level_28_stars;
	
	[NonSerialized]
	public static int level_29;
	
	[NonSerialized]
	public static int level_29_stars;
	
	[NonSerialized]
	public static int level_30;
	
	[NonSerialized]
	public static int level_30_stars;
	
	[NonSerialized]
	public static int level_31;
	
	[NonSerialized]
	public static int level_31_stars;
	
	[NonSerialized]
	public static int level_32;
	
	[NonSerialized]
	public static int level_32_stars;
	
	[NonSerialized]
	public static int level_33;
	
	[NonSerialized]
	public static int level_33_stars;
	
	[NonSerialized]
	public static int level_34;
	
	[NonSerialized]
	public static int level_34_stars;
	
	[NonSerialized]
	public static int level_35;
	
	[NonSerialized]
	public static int level_35_stars;
	
	[NonSerialized]
	public static int level_36;
	
	[NonSerialized]
	public static int level_36_stars;
	
	/// <summary>
	/// Runs once when this component starts. It first calls DontDestroyOnLoad on its own GameObject
	/// so that Application.LoadLevel calls in other scripts do not remove it and its Update keeps
	/// serving save requests in later scenes. Then each key is read into the field of the same
	/// name, from level_01_stars through level_36_stars. For example, on a first launch every
	/// loaded value becomes 0, so level_19 goes from 1 to 0 while level_01 keeps its 1. If another
	/// Level_Controller starts later, its Start reloads the statics from PlayerPrefs and replaces
	/// any values changed but not yet saved.
	/// </summary>
	public  virtual  void  Start ()
	{
		DontDestroyOnLoad(transform.gameObject);
		level_01_stars = PlayerPrefs.GetInt("level_01_stars");
		level_02 = PlayerPrefs.GetInt("level_02");
		level_02_stars = PlayerPrefs.GetInt("level_02_stars");
		level_03 = PlayerPrefs.GetInt("level_03");
		level_03_stars = PlayerPrefs.GetInt("level_03_stars");
		level_04 = PlayerPrefs.GetInt("level_04");
		level_04_stars = PlayerPrefs.GetInt("level_04_stars");
		level_05 = PlayerPrefs.GetInt("level_05");
		level_05_stars = PlayerPrefs.GetInt("level_05_stars");
		level_06 = PlayerPrefs.GetInt("level_06");
		level_06_stars = PlayerPrefs.GetInt("level_06_stars");
		level_07 = PlayerPrefs.GetInt("level_07");
		level_07_stars = PlayerPrefs.GetInt("level_07_stars");
		level_08 = PlayerPrefs.GetInt("level_08");
		level_08_stars = PlayerPrefs.GetInt("level_08_stars");
		level_09 = PlayerPrefs.GetInt("level_09");
		level_09_stars = PlayerPrefs.GetInt("level_09_stars");
		level_10 = PlayerPrefs.GetInt("level_10");
		level_10_stars = PlayerPrefs.GetInt("level_10_stars");
		level_11 = PlayerPrefs.GetInt("level_11");
		level_11_stars = PlayerPrefs.GetInt("level_11_stars");
		level_12 = PlayerPrefs.GetInt("level_12");
		level_12_stars = PlayerPrefs.GetInt("level_12_stars");
		level_13 = PlayerPrefs.GetInt("level_13");
		level_13_stars = PlayerPrefs.GetInt("level_13_stars");
		level_14 = PlayerPrefs.GetInt("level_14");
		level_14_stars = PlayerPrefs.GetInt("level_14_stars");
		level_15 = PlayerPrefs.GetInt("level_15");
		level_15_stars = PlayerPrefs.GetInt("level_15_stars");
		level_16 = PlayerPrefs.GetInt("level_16");
		level_16_stars = PlayerPrefs.GetInt("level_16_stars");
		level_17 = PlayerPrefs.GetInt("level_17");
		level_17_stars = PlayerPrefs.GetInt("level_17_stars");
		level_18 = PlayerPrefs.GetInt("level_18");
		level_18_stars = PlayerPrefs.GetInt("level_18_stars");
		level_19 = PlayerPrefs.GetInt("level_19");
		level_19_stars = PlayerPrefs.GetInt("level_19_stars");
		level_20 = PlayerPrefs.GetInt("level_20");
		level_20_stars = PlayerPrefs.GetInt("level_20_stars");
		level_21 = PlayerPrefs.GetInt("level_21");
		level_21_stars = PlayerPrefs.GetInt("level_21_stars");
		level_22 = PlayerPrefs.GetInt("level_22");
		level_22_stars = PlayerPrefs.GetInt("level_22_stars");
		level_23 = PlayerPrefs.GetInt("level_23");
		level_23_stars = PlayerPrefs.GetInt("level_23_stars");
		level_24 = PlayerPrefs.GetInt("level_24");
		level_24_stars = PlayerPrefs.GetInt("level_24_stars");
		level_25 = PlayerPrefs.GetInt("level_25");
		level_25_stars = PlayerPrefs.GetInt("level_25_stars");
		level_26 = PlayerPrefs.GetInt("level_26");
		level_26_stars = PlayerPrefs.GetInt("level_26_stars");
		level_27 = PlayerPrefs.GetInt("level_27");
		level_27_stars = PlayerPrefs.GetInt("level_27_stars");
		level_28 = PlayerPrefs.GetInt("level_28");
		level_28_stars = PlayerPrefs.GetInt("level_28_stars");
		level_29 = PlayerPrefs.GetInt("level_29");
		level_29_stars = PlayerPrefs.GetInt("level_29_stars");
		level_30 = PlayerPrefs.GetInt("level_30");
		level_30_stars = PlayerPrefs.GetInt("level_30_stars");
		level_31 = PlayerPrefs.GetInt("level_31");
		level_31_stars = PlayerPrefs.GetInt("level_31_stars");
		level_32 = PlayerPrefs.GetInt("level_32");
		level_32_stars = PlayerPrefs.GetInt("level_32_stars");
		level_33 = PlayerPrefs.GetInt("level_33");
		level_33_stars = PlayerPrefs.GetInt("level_33_stars");
		level_34 = PlayerPrefs.GetInt("level_34");
		level_34_stars = PlayerPrefs.GetInt("level_34_stars");
		level_35 = PlayerPrefs.GetInt("level_35");
		level_35_stars = PlayerPrefs.GetInt("level_35_stars");
		level_36 = PlayerPrefs.GetInt("level_36");
		level_36_stars = PlayerPrefs.GetInt("level_36_stars");
	}
	
	/// <summary>
	/// Polls the request flag each frame. The flag is cleared before SetInt runs, so each request
	/// is handled once. A request raised after this check in the same frame is handled on the next
	/// frame.
	/// </summary>
	public  virtual  void  Update ()
	{
		if (set_int == true)
		{
			set_int = false;
			SetInt();
		}
	}
	
	/// <summary>
	/// Writes all 36 unlock values and then all 36 star values, 72 SetInt calls in total, using the
	/// same key names that Start reads. A value survives a restart only if it was written here, or
	/// earlier, before the app closed. This method only sets the values and does not call
	/// PlayerPrefs.Save, so the moment they reach disk follows Unity's own handling, such as on a
	/// normal quit.
	/// </summary>
	public  virtual  void  SetInt ()
	{
		PlayerPrefs.SetInt("level_01", level_01);
		PlayerPrefs.SetInt("level_02", level_02);
		PlayerPrefs.SetInt("level_03", level_03);
		PlayerPrefs.SetInt("level_04", level_04);
		PlayerPrefs.SetInt("level_05", level_05);
		PlayerPrefs.SetInt("level_06", level_06);
		PlayerPrefs.SetInt("level_07", level_07);
		PlayerPrefs.SetInt("level_08", level_08);
		PlayerPrefs.SetInt("level_09", level_09);
		PlayerPrefs.SetInt("level_10", level_10);
		PlayerPrefs.SetInt("level_11", level_11);
		PlayerPrefs.SetInt("level_12", level_12);
		PlayerPrefs.SetInt("level_13", level_13);
		PlayerPrefs.SetInt("level_14", level_14);
		PlayerPrefs.SetInt("level_15", level_15);
		PlayerPrefs.SetInt("level_16", level_16);
		PlayerPrefs.SetInt("level_17", level_17);
		PlayerPrefs.SetInt("level_18", level_18);
		PlayerPrefs.SetInt("level_19", level_19);
		PlayerPrefs.SetInt("level_20", level_20);
		PlayerPrefs.SetInt("level_21", level_21);
		PlayerPrefs.SetInt("level_22", level_22);
		PlayerPrefs.SetInt("level_23", level_23);
		PlayerPrefs.SetInt("level_24", level_24);
		PlayerPrefs.SetInt("level_25", level_25);
		PlayerPrefs.SetInt("level_26", level_26);
		PlayerPrefs.SetInt("level_27", level_27);
		PlayerPrefs.SetInt("level_28", level_28);
		PlayerPrefs.SetInt("level_29", level_29);
		PlayerPrefs.SetInt("level_30", level_30);
		PlayerPrefs.SetInt("level_31", level_31);
		PlayerPrefs.SetInt("level_32", level_32);
		PlayerPrefs.SetInt("level_33", level_33);
		PlayerPrefs.SetInt("level_34", level_34);
		PlayerPrefs.SetInt("level_35", level_35);
		PlayerPrefs.SetInt("level_36", level_36);
		// Star keys come after the unlock keys. The order has no effect on the result because each
		// key is stored independently.
		PlayerPrefs.SetInt("level_01_stars", level_01_stars);
		PlayerPrefs.SetInt("level_02_stars", level_02_stars);
		PlayerPrefs.SetInt("level_03_stars", level_03_stars);
		PlayerPrefs.SetInt("level_04_stars", level_04_stars);
		PlayerPrefs.SetInt("level_05_stars", level_05_stars);
		PlayerPrefs.SetInt("level_06_stars", level_06_stars);
		PlayerPrefs.SetInt("level_07_stars", level_07_stars);
		PlayerPrefs.SetInt("level_08_stars", level_08_stars);
		PlayerPrefs.SetInt("level_09_stars", level_09_stars);
		PlayerPrefs.SetInt("level_10_stars", level_10_stars);
		PlayerPrefs.SetInt("level_11_stars", level_11_stars);
		PlayerPrefs.SetInt("level_12_stars", level_12_stars);
		PlayerPrefs.SetInt("level_13_stars", level_13_stars);
		PlayerPrefs.SetInt("level_14_stars", level_14_stars);
		PlayerPrefs.SetInt("level_15_stars", level_15_stars);
		PlayerPrefs.SetInt("level_16_stars", level_16_stars);
		PlayerPrefs.SetInt("level_17_stars", level_17_stars);
		PlayerPrefs.SetInt("level_18_stars", level_18_stars);
		PlayerPrefs.SetInt("level_19_stars", level_19_stars);
		PlayerPrefs.SetInt("level_20_stars", level_20_stars);
		PlayerPrefs.SetInt("level_21_stars", level_21_stars);
		PlayerPrefs.SetInt("level_22_stars", level_22_stars);
		PlayerPrefs.SetInt("level_23_stars", level_23_stars);
		PlayerPrefs.SetInt("level_24_stars", level_24_stars);
		PlayerPrefs.SetInt("level_25_stars", level_25_stars);
		PlayerPrefs.SetInt("level_26_stars", level_26_stars);
		PlayerPrefs.SetInt("level_27_stars", level_27_stars);
		PlayerPrefs.SetInt("level_28_stars", level_28_stars);
		PlayerPrefs.SetInt("level_29_stars", level_29_stars);
		PlayerPrefs.SetInt("level_30_stars", level_30_stars);
		PlayerPrefs.SetInt("level_31_stars", level_31_stars);
		PlayerPrefs.SetInt("level_32_stars", level_32_stars);
		PlayerPrefs.SetInt("level_33_stars", level_33_stars);
		PlayerPrefs.SetInt("level_34_stars", level_34_stars);
		PlayerPrefs.SetInt("level_35_stars", level_35_stars);
		PlayerPrefs.SetInt("level_36_stars", level_36_stars);
	}
	
	public virtual void  Main (){}
}
