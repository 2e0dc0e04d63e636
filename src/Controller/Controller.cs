/*
 * Keeps game-wide state in static fields that other scripts read and write directly, and runs
 * startup: it clears the question flags, requests a 480x800 fullscreen resolution, loads saved
 * values, keeps itself alive across scene loads, starts or stops its music, and loads MainMenu
 * after six seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controller : MonoBehaviour
{
public static bool canPlay = false;
public static bool paused = false;
public static bool timesUp = false;
public static bool showingQuestion = false;
public static int score = 0;
public static float distance = 0;
public static float highSpeed = 0;
public static float overtakes = 0;
public static float total = 0;
public static float totalAmount = 0;
public static bool scoreTable = false;
public static bool levelComplete = false;
public static bool giro = false;
public static bool horning = false;
public static float levelPositionZ = 0;
public static float turboMoney = 0;
public static float record = 0;
public static float totalMoney = 0;
public static bool question = false;
public static int music = 0;
public static int screenOrientation = 1;
public static int times = 1;
public static int screen = 1;
public static int ad = 1;
public static int rate = 1;
public static bool gpgsLogged = true;
public static float Player_acceleration = 10.0f;
public static float Player_speed = 20.0f;
public static float roadDivision = 0.372953f;
public static float turningDivision = 0.372953f;
public static float vehicleInterval = 1;
public static int canLoadInts = 1;
public static bool fuel = true;

public IEnumerator Start (){
question = false;
showingQuestion = false;
Screen.SetResolution (480, 800, true);
GetInt ();
// Keeps this object, and so its AudioSource, alive when MainMenu replaces the current scene.
DontDestroyOnLoad (transform.gameObject);
Screen.sleepTimeout = SleepTimeout.NeverSleep;
Music ();
yield return new WaitForSeconds (6);
Application.LoadLevel ("MainMenu");
}

public virtual  void  GetInt (){
// PlayerPrefs.GetInt returns 0 for a missing key, so on a first run totalAmount, rate and music
// are all 0, and music 0 means on.
totalAmount = PlayerPrefs.GetInt ("TotalAmount");
rate = PlayerPrefs.GetInt ("Rate");
music = PlayerPrefs.GetInt ("music");
}

public virtual  void  Music (){
if (music == 0) GetComponent<AudioSource>().Play (); else GetComponent<AudioSource>().Stop ();
// Saving the value back means the music key exists after the first launch.
PlayerPrefs.SetInt ("music", music);
}

public virtual  void  Main (){
}
}
