/*
 * Runs the end-of-run tally. Start computes the run total, adds it to the lifetime amount, reveals
 * up to five stars at 0.4 s steps by threshold, and saves both values. Update animates the shown
 * number toward the total and stops this object's sound once it arrives. OnGUI draws the number in
 * a scaled box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class ScoreTable_Info_Total : MonoBehaviour
{
    public float native_width = 1920;
    public float native_height = 1080;
    public float xPositionPortrait = 1f;
    public float yPositionPortrait = 1f;
    public float xSizePortrait = 1f;
    public float ySizePortrait = 1f;
    public float xPositionLandScape = 1f;
    public float yPositionLandScape = 1f;
    public float xSizeLandScape = 1f;
    public float ySizeLandScape = 1f;
    public GUISkin guiSkin;
    public GUIStyle style_1;
    public int depth = 1;
    public string text;
    public float textCount;
    /// <summary>
    /// Set in Start by the object name "Controller"; the shared tallies are read from the static
    /// Controller members.
    /// </summary>
    public GameObject controller;
    /// <summary>
    /// Ensures that the snap to the exact total and the sound stop happen only once.
    /// </summary>
    public bool finishedCounting;
    public GameObject star_01;
    public GameObject star_02;
    public GameObject star_03;
    public GameObject star_04;
    public GameObject star_05;

    public IEnumerator Start()
    {
        finishedCounting = false;
        controller = GameObject.Find("Controller");
        // Start runs up to its first yield before the first Update, so the total is ready when
        // counting begins.
        Controller.total = Controller.score + Controller.distance + Controller.highSpeed + Controller.overtakes;
        // Each time this component starts, the run total is added again to the lifetime amount.
        Controller.totalAmount += Controller.total;
        // Thresholds are strict: a total of exactly 1000 earns no star, and 4500 earns stars one
        // to three, shown at 0, 0.4 and 0.8 s.
        if (Controller.total > 1000)
        {
            Instantiate(star_01);
        }
        yield return new WaitForSeconds(0.4f);
        if (Controller.total > 2000)
        {
            Instantiate(star_02);
        }
        yield return new WaitForSeconds(0.4f);
        if (Controller.total > 4000)
        {
            Instantiate(star_03);
        }
        yield return new WaitForSeconds(0.4f);
        if (Controller.total > 6000)
        {
            Instantiate(star_04);
        }
        yield return new WaitForSeconds(0.4f);
        if (Controller.total > 10000)
        {
            Instantiate(star_05);
        }
        yield return new WaitForSeconds(0.4f);
        // Saved about 2 s after start, after five 0.4 s waits; the int casts drop any fractional
        // part.
        PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
        PlayerPrefs.SetInt("score", (int)Controller.total);
    }

    public void OnGUI()
    {
        GUI.depth = depth;
        GUI.skin = guiSkin;

        var rx = Screen.width / native_width;
        var ry = Screen.height / native_height;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
        if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
        {
            GUI.Box(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1);
        }
        else
        {
            GUI.Box(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1);
        }
    }

    public void Update()
    {
        // Same catch-up jump as the score label: if more than 1000 behind, it jumps to 800 below
        // the total.
        if (textCount < Controller.total - 1000)
        {
            textCount = Controller.total - 800;
        }
        if (textCount < Controller.total)
        {
            textCount += 300 * Time.deltaTime;
        }
        else
        {
            if (!finishedCounting)
            {
                finishedCounting = true;
                // Replaces any overshoot from the last 300-per-second step with the exact total.
                textCount = Controller.total;
                // Requires an AudioSource on this object.
                GetComponent<AudioSource>().Stop();
            }
        }
        text = textCount.ToString("F0");
    }
}
