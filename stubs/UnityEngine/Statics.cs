// Stand-in of the Unity engine, not Unity itself: time, screen, input, saved settings, levels and the GUI,
// whose calls are recorded for the frame instead of drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;

        // The frame's time times timeScale.
        public static float deltaTime { get; internal set; }
    }

    public enum ScreenOrientation { Portrait, Landscape, LandscapeLeft, LandscapeRight }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Screen
    {
        public static int width = 480, height = 800, sleepTimeout;
        public static ScreenOrientation orientation = ScreenOrientation.Portrait;

        /// <summary>
        /// In this stub fullscreen is ignored and only the width and height change, while Unity
        /// applies the fullscreen flag along with the new size.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public enum KeyCode { Escape }

    public enum TouchPhase { Began, Moved, Ended }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 deltaPosition;
    }

    // Set by Engine for the coming frame; "before" is the frame that went before it.
    public static class Input
    {
        internal static bool mouse, mouseBefore;
        internal static HashSet<string> keys = new HashSet<string>(), keysBefore = new HashSet<string>();
        internal static List<Touch> touches = new List<Touch>();

        public static Vector3 mousePosition { get; internal set; }

        public static int touchCount => touches.Count;

        /// <summary>
        /// Every button number reads the same single state here, whereas Unity keeps the left,
        /// right and middle buttons apart.
        /// </summary>
        public static bool GetMouseButton(int button) => mouse;

        public static bool GetMouseButtonDown(int button) => mouse && !mouseBefore;

        public static bool GetMouseButtonUp(int button) => !mouse && mouseBefore;

        /// <summary>
        /// An unknown key name gives false in this stub, while Unity throws an ArgumentException
        /// for it.
        /// </summary>
        public static bool GetKey(string name) => keys.Contains(name);

        public static bool GetKeyUp(string name) => !keys.Contains(name) && keysBefore.Contains(name);

        public static bool GetKeyUp(KeyCode key) => GetKeyUp(key.ToString().ToLowerInvariant());

        public static Touch GetTouch(int index) => touches[index];
    }

    public static class PlayerPrefs
    {
        internal static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>();

        public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;

        public static void SetInt(string key, int value) => values[key] = value;
    }

    public static class Application
    {
        internal static string pendingLevel;

        public static string loadedLevelName { get; internal set; }

        // Loads at the end of the frame.
        public static void LoadLevel(string name) => pendingLevel = name;

        public static void OpenURL(string url) => Engine.Log("open: " + url);
    }

    public static class GUI
    {
        public static int depth;
        public static GUISkin skin;
        public static Matrix4x4 matrix = Matrix4x4.identity;

        // Records the element with the drawing object's name and its rect on the screen (y from the top).
        static Rect Draw(Rect position, string text)
        {
            var s = matrix.scale;
            var rect = new Rect(position.x * s.x + matrix.translation.x, position.y * s.y + matrix.translation.y,
                position.width * s.x, position.height * s.y);
            Engine.drawn.Add(new Engine.Drawn(Engine.drawing, text, rect));
            return rect;
        }

        static bool Under(Rect rect) => rect.Contains(Input.mousePosition.x, Screen.height - Input.mousePosition.y);

        // True in the frame the mouse is released inside.
        public static bool Button(Rect position, string text, GUIStyle style) => Under(Draw(position, text)) && Input.GetMouseButtonUp(0);

        public static bool Button(Rect position, string text) => Button(position, text, null);

        // True while the mouse is held inside.
        public static bool RepeatButton(Rect position, string text, GUIStyle style) => Under(Draw(position, text)) && Input.GetMouseButton(0);

        public static void Box(Rect position, string text, GUIStyle style) => Draw(position, text);

        public static void Label(Rect position, string text) => Draw(position, text);

        public static void DrawTexture(Rect position, Texture image) => Draw(position, image ? image.name : "");
    }
}
