// The start: does the engine's part - loads the first scene, runs frames at 1/30 s, turns the commands read
// from standard input into input and prints what happens. PlayerPrefs live in playerprefs.txt, as on a phone.
using System;
using System.Globalization;
using UnityEngine;

const string prefs = "playerprefs.txt";
Engine.log = Console.WriteLine;
Engine.LoadPrefs(prefs);
Scenes.Register();
Engine.Load("Controller");
string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0) continue;
    Console.WriteLine("> " + line.Trim());
    try
    {
        switch (words[0])
        {
            case "wait": Engine.Run(Number(words[1])); break;
            case "tap": Engine.Tap(words[1]); break;
            case "hold": Engine.Hold(words[1], Number(words[2])); break;
            case "key": Engine.Key(words[1], words.Length > 2 ? Number(words[2]) : 0); break;
            case "drag": Engine.Drag(Number(words[1]), Number(words[2])); break;
            case "screen": Show(); break;
            default: Console.WriteLine("commands: wait S, tap NAME, hold NAME S, key NAME [S], drag DX DY, screen"); break;
        }
    }
    catch (Exception e) when (e is ArgumentException || e is IndexOutOfRangeException || e is FormatException)
    {
        Console.WriteLine("? " + e.Message);
    }
    Engine.SavePrefs(prefs);
}

static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

// The level, every live object, and what the GUI drew in the last frame.
static void Show()
{
    Console.WriteLine("level " + Application.loadedLevelName);
    foreach (var o in Engine.scene) Console.WriteLine("  " + o.name + " at " + o.transform.position + " turned " + o.transform.eulerAngles);
    foreach (var d in Engine.gui) Console.WriteLine("  gui " + d.name + " \"" + d.text + "\" " + d.rect);
}
