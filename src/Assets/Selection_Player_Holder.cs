/*
 * Keeps the chosen player index and a flag per player in static fields, stores them through
 * PlayerPrefs and shows the chosen player model under this object. On Start the saved values are
 * read back, a selection of 0 becomes 1, and the Player coroutine is started. That coroutine
 * removes any object named Player_Object, waits briefly, spawns the prefab at
 * player_object[player] as a child, plays its selection animation and writes the selection and
 * flags player_02 to player_22 back to PlayerPrefs. Because these values are static, every
 * instance of this component shares them.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Selection_Player_Holder : MonoBehaviour
{
    /// <summary>
    /// Used directly as an index into player_object, so the array needs at least player + 1
    /// entries; for example, player 3 spawns player_object[3].
    /// </summary>
    public static int player = 1;
    /// <summary>
    /// Each prefab needs an Animation component with a clip named Player_Selection, because Player
    /// calls GetComponent&lt;Animation&gt;() and plays it without checking for null.
    /// </summary>
    public GameObject[] player_object;
    /// <summary>
    /// Starts at 1 and is neither read from nor written to PlayerPrefs here. By contrast, player_02
    /// to player_22 start at 0 and are loaded and saved.
    /// </summary>
    public static int player_01 = 1;
    public float counter;
    private float h;
    private float horizontalSpeed;
    private float v;
    private float verticalSpeed;
    /// <summary>
    /// Each price is a static float paired by number with the player_NN flag; this class only
    /// declares the prices.
    /// </summary>
    public static float player_01_price = 30000f;
    public static int player_02;
    public static float player_02_price = 40000f;
    public static int player_03;
    public static float player_03_price = 50000f;
    public static int player_04;
    public static float player_04_price = 60000f;
    public static int player_05;
    public static float player_05_price = 75000f;
    public static int player_06;
    public static float player_06_price = 88000f;
    public static int player_07;
    public static float player_07_price = 12000f;
    public static int player_08;
    public static float player_08_price = 200000f;
    public static int player_09;
    public static float player_09_price = 220000f;
    public static int player_10;
    public static float player_10_price = 250000f;
    public static int player_11;
    public static float player_11_price = 260000f;
    public static int player_12;
    public static float player_12_price = 300000f;
    public static int player_13;
    public static float player_13_price = 18000f;
    public static int player_14;
    public static float player_14_price = 20000f;
    public static int player_15;
    public static float player_15_price = 21000f;
    public static int player_16;
    public static float player_16_price = 22000f;
    public static int player_17;
    public static float player_17_price = 24000f;
    public static int player_18;
    public static float player_18_price = 26000f;
    public static int player_19;
    public static float player_19_price = 28000f;
    public static int player_20;
    public static float player_20_price = 30000f;
    public static int player_21;
    public static float player_21_price = 35000f;
    public static int player_22;
    public static float player_22_price = 40000f;

    public Selection_Player_Holder()
    {
        this.horizontalSpeed = 2f;
        this.verticalSpeed = 2f;
    }

    public virtual void Main()
    {
    }

    public virtual IEnumerator Player()
    {
        // GameObject.Find returns an active object with this name, and Destroy removes it only at
        // the end of the frame, so the old model stays briefly.
        UnityEngine.Object.Destroy(GameObject.Find("Player_Object"));
        // The wait lets the deferred Destroy finish before the clone takes the same name, so only
        // one object carries that name the next time this coroutine calls Find.
        yield return new WaitForSeconds(0.1f);
        GameObject clone = UnityEngine.Object.Instantiate(this.player_object[player]);
        // Once parented, the model follows this object's transform and is destroyed along with it.
        clone.transform.parent = base.transform;
        clone.transform.name = "Player_Object";
        clone.GetComponent<Animation>().Play("Player_Selection");
        // Saving after every spawn keeps PlayerPrefs in step with the static fields, so the next
        // Start restores the same choice.
        PlayerPrefs.SetInt("player", player);
        PlayerPrefs.SetInt("player_02", player_02);
        PlayerPrefs.SetInt("player_03", player_03);
        PlayerPrefs.SetInt("player_04", player_04);
        PlayerPrefs.SetInt("player_05", player_05);
        PlayerPrefs.SetInt("player_06", player_06);
        PlayerPrefs.SetInt("player_07", player_07);
        PlayerPrefs.SetInt("player_08", player_08);
        PlayerPrefs.SetInt("player_09", player_09);
        PlayerPrefs.SetInt("player_10", player_10);
        PlayerPrefs.SetInt("player_11", player_11);
        PlayerPrefs.SetInt("player_12", player_12);
        PlayerPrefs.SetInt("player_13", player_13);
        PlayerPrefs.SetInt("player_14", player_14);
        PlayerPrefs.SetInt("player_15", player_15);
        PlayerPrefs.SetInt("player_16", player_16);
        PlayerPrefs.SetInt("player_17", player_17);
        PlayerPrefs.SetInt("player_18", player_18);
        PlayerPrefs.SetInt("player_19", player_19);
        PlayerPrefs.SetInt("player_20", player_20);
        PlayerPrefs.SetInt("player_21", player_21);
        PlayerPrefs.SetInt("player_22", player_22);
    }

    public virtual void Start()
    {
        // GetInt returns 0 for a missing key, so on a first run every flag is 0 and player is 0
        // until the check below.
        player = PlayerPrefs.GetInt("player");
        player_02 = PlayerPrefs.GetInt("player_02");
        player_03 = PlayerPrefs.GetInt("player_03");
        player_04 = PlayerPrefs.GetInt("player_04");
        player_05 = PlayerPrefs.GetInt("player_05");
        player_06 = PlayerPrefs.GetInt("player_06");
        player_07 = PlayerPrefs.GetInt("player_07");
        player_08 = PlayerPrefs.GetInt("player_08");
        player_09 = PlayerPrefs.GetInt("player_09");
        player_10 = PlayerPrefs.GetInt("player_10");
        player_11 = PlayerPrefs.GetInt("player_11");
        player_12 = PlayerPrefs.GetInt("player_12");
        player_13 = PlayerPrefs.GetInt("player_13");
        player_14 = PlayerPrefs.GetInt("player_14");
        player_15 = PlayerPrefs.GetInt("player_15");
        player_16 = PlayerPrefs.GetInt("player_16");
        player_17 = PlayerPrefs.GetInt("player_17");
        player_18 = PlayerPrefs.GetInt("player_18");
        player_19 = PlayerPrefs.GetInt("player_19");
        player_20 = PlayerPrefs.GetInt("player_20");
        player_21 = PlayerPrefs.GetInt("player_21");
        player_22 = PlayerPrefs.GetInt("player_22");
        // A 0 is treated as having no saved choice: a first run reads 0, sets it to 1 and spawns
        // player_object[1], so Start never selects index 0.
        if (player == 0)
        {
            player = 1;
        }
        // Saving happens inside the coroutine after its 0.1 second wait, not during Start itself.
        base.StartCoroutine(this.Player());
    }

    public virtual void Update()
    {
    }
}
