// Stand-in of the Unity engine, not Unity itself: the small class that runs it, driven by the example and the
// tests - scenes, frames, input for the coming frame, what was drawn, saved settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float frameTime = 1f / 30;

        public readonly struct Drawn
        {
            public readonly string name, text;
            public readonly Rect rect;

            public Drawn(string name, string text, Rect rect)
            {
                this.name = name;
                this.text = text;
                this.rect = rect;
            }
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<GameObject> destroying = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static List<Drawn> drawn = new List<Drawn>();
        internal static string drawing;
        static double now;
        static int frameCount;

        // Builders of the scenes that Application.LoadLevel loads, by name.
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

        // Where print, levels loaded, addresses opened and script errors go.
        public static Action<string> log = line => { };

        // Game time, scaled by Time.timeScale.
        public static double time => now;

        public static IReadOnlyList<GameObject> scene => objects;

        // What the GUI drew in the last frame.
        public static IReadOnlyList<Drawn> gui => drawn;

        internal static void Log(string line) => log(line);

        public static void Reset()
        {
            objects.Clear();
            destroying.Clear();
            coroutines.Clear();
            touching.Clear();
            drawn = new List<Drawn>();
            frameCount = 0;
            now = 0;
            Time.timeScale = 1;
            AudioListener.volume = 1;
            Screen.width = 480;
            Screen.height = 800;
            Screen.orientation = ScreenOrientation.Portrait;
            Input.mouse = Input.mouseBefore = false;
            Input.keys.Clear();
            Input.keysBefore.Clear();
            Input.touches.Clear();
            PlayerPrefs.values.Clear();
            Application.pendingLevel = null;
            Application.loadedLevelName = null;
        }

        // Loads the level now, as at the start or the end of a frame.
        public static void Load(string level)
        {
            Application.LoadLevel(level);
            LoadPending();
        }

        // Takes the object and its children out of the scene: something for fields to point at and to instantiate.
        public static GameObject Prefab(GameObject prefab)
        {
            objects.Remove(prefab);
            foreach (var child in prefab.transform.children) Prefab(child.gameObject);
            return prefab;
        }

        // Triggers, Starts, OnMouseDown, Update, coroutines, LateUpdate, OnGUI, then destroys and a pending level.
        public static void Frame()
        {
            if (frameCount++ > 0) now += frameTime * Time.timeScale;
            Time.deltaTime = frameTime * Time.timeScale;
            var live = objects.ToArray();
            Triggers(live);
            foreach (var behaviour in Behaviours(live))
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            if (Input.GetMouseButtonDown(0))
                foreach (var o in live)
                {
                    var texture = o.GetComponent<GUITexture>();
                    if (texture && texture.enabled && texture.HitTest(Input.mousePosition)) Send(o, "OnMouseDown");
                }
            Send(live, "Update");
            foreach (var c in coroutines.ToArray())
                if (!c.done && c.owner && c.frame < frameCount && now >= c.resumeAt - 1e-6) Step(c);
            Send(live, "LateUpdate");
            drawn = new List<Drawn>();
            foreach (var behaviour in Behaviours(live))
            {
                GUI.matrix = Matrix4x4.identity;
                drawing = behaviour.name;
                Call(behaviour, "OnGUI");
            }
            drawing = null;
            foreach (var o in destroying) Remove(o);
            destroying.Clear();
            coroutines.RemoveAll(c => c.done || !c.owner);
            Input.mouseBefore = Input.mouse;
            Input.keysBefore = new HashSet<string>(Input.keys);
            LoadPending();
        }

        // Runs frames for that many seconds of frame time (the very first frame, at time 0, comes on top).
        public static void Run(float seconds)
        {
            if (frameCount == 0) Frame();
            for (var n = (int)Math.Round(seconds / frameTime); n > 0; n--) Frame();
        }

        // The centre, with its origin bottom-left, of what the object drew last frame, or of its GUITexture.
        public static Vector3 Centre(string name)
        {
            foreach (var d in drawn)
                if (d.name == name)
                    return new Vector3(d.rect.x + d.rect.width / 2, Screen.height - d.rect.y - d.rect.height / 2, 0);
            var texture = GameObject.Find(name)?.GetComponent<GUITexture>();
            if (!texture) throw new ArgumentException("nothing named " + name + " was drawn");
            var r = texture.ScreenRect();
            return new Vector3(r.x + r.width / 2, r.y + r.height / 2, 0);
        }

        // Puts the mouse down on the object for the coming frames.
        public static void Press(string name)
        {
            Input.mousePosition = Centre(name);
            Input.mouse = true;
        }

        public static void Release() => Input.mouse = false;

        public static void Tap(string name) => Hold(name, 0);

        // Presses the mouse on the object, keeps it down for that long, and releases it.
        public static void Hold(string name, float seconds)
        {
            Press(name);
            Frame();
            Run(seconds);
            Release();
            Frame();
        }

        // Holds the key (escape, left, right) down for a frame or that long, and releases it.
        public static void Key(string name, float seconds = 0)
        {
            Input.keys.Add(name);
            Frame();
            Run(seconds);
            Input.keys.Remove(name);
            Frame();
        }

        // One finger moving by dx, dy in all over half a second.
        public static void Drag(float dx, float dy)
        {
            const int frames = 15;
            Input.touches.Add(new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(dx / frames, dy / frames) });
            for (var n = 0; n < frames; n++) Frame();
            Input.touches.Clear();
            Frame();
        }

        public static void LoadPrefs(string path)
        {
            if (!File.Exists(path)) return;
            foreach (var line in File.ReadAllLines(path))
            {
                var parts = line.Split('=');
                if (parts.Length == 2 && int.TryParse(parts[1], out var value)) PlayerPrefs.SetInt(parts[0], value);
            }
        }

        public static void SavePrefs(string path) =>
            File.WriteAllLines(path, PlayerPrefs.values.Select(p => p.Key + "=" + p.Value));

        internal static GameObject Clone(GameObject original, Transform parent)
        {
            var copy = new GameObject(parent ? original.name : original.name + "(Clone)") { tag = original.tag };
            copy.components.Clear();
            foreach (var component in original.components)
            {
                var c = component.Copy();
                c.gameObject = copy;
                if (c is Transform t)
                {
                    t.Detach();
                    copy.transform = t;
                }
                if (c is MonoBehaviour behaviour) behaviour.started = false;
                copy.components.Add(c);
            }
            copy.transform.parent = parent;
            foreach (var child in original.transform.children.ToArray()) Clone(child.gameObject, copy.transform);
            return copy;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(c);
            Step(c);
            return c;
        }

        // Runs to the next yield: null waits a frame, WaitForSeconds that much game time.
        static void Step(Coroutine c)
        {
            c.frame = frameCount;
            try
            {
                c.done = !c.routine.MoveNext();
            }
            catch (Exception e)
            {
                c.done = true;
                Error(c.owner, e);
            }
            if (!c.done) c.resumeAt = now + (c.routine.Current is WaitForSeconds wait ? wait.seconds : 0);
        }

        // Calls the message on the behaviour if it has it, public or not; true if it has.
        internal static bool Call(MonoBehaviour target, string message, params object[] args)
        {
            var key = (target.GetType(), message);
            if (!methods.TryGetValue(key, out var method))
                methods[key] = method = key.Item1.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null, args.Select(a => a.GetType()).ToArray(), null);
            if (method == null) return false;
            try
            {
                if (method.Invoke(target, args) is IEnumerator routine) StartCoroutine(target, routine);
            }
            catch (TargetInvocationException e)
            {
                Error(target, e.InnerException);
            }
            return true;
        }

        static void Error(MonoBehaviour target, Exception e) => Log("error: " + target.name + ": " + e);

        static IEnumerable<MonoBehaviour> Behaviours(IEnumerable<GameObject> live) =>
            live.SelectMany(o => o.components.ToArray()).OfType<MonoBehaviour>().Where(b => b.enabled);

        static void Send(IEnumerable<GameObject> live, string message)
        {
            foreach (var behaviour in Behaviours(live))
                if (behaviour.started) Call(behaviour, message);
        }

        static void Send(GameObject target, string message, params object[] args)
        {
            foreach (var behaviour in Behaviours(new[] { target })) Call(behaviour, message, args);
        }

        // Every pair of boxes that overlap: OnTriggerEnter on first contact, OnTriggerStay each frame, to both.
        static void Triggers(GameObject[] live)
        {
            var colliders = live.Select(o => o.GetComponent<Collider>()).Where(c => c).ToArray();
            var now = new HashSet<(Collider, Collider)>();
            for (var i = 0; i < colliders.Length; i++)
                for (var j = i + 1; j < colliders.Length; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    if (!a.Touches(b)) continue;
                    now.Add((a, b));
                    if (!touching.Contains((a, b)))
                    {
                        Send(a.gameObject, "OnTriggerEnter", b);
                        Send(b.gameObject, "OnTriggerEnter", a);
                    }
                    Send(a.gameObject, "OnTriggerStay", b);
                    Send(b.gameObject, "OnTriggerStay", a);
                }
            touching = now;
        }

        static void Remove(GameObject o)
        {
            if (o.destroyed) return;
            foreach (var child in o.transform.children.ToArray()) Remove(child.gameObject);
            o.transform.parent = null;
            o.destroyed = true;
            foreach (var component in o.components) component.destroyed = true;
            objects.Remove(o);
        }

        static bool Kept(GameObject o) => o.kept || o.transform.parent && Kept(o.transform.parent.gameObject);

        // Drops every object not kept by DontDestroyOnLoad and builds the level.
        static void LoadPending()
        {
            var level = Application.pendingLevel;
            if (level == null) return;
            Application.pendingLevel = null;
            foreach (var o in objects.ToArray())
                if (!Kept(o)) Remove(o);
            Application.loadedLevelName = level;
            Log("level: " + level);
            if (scenes.TryGetValue(level, out var build)) build();
        }
    }
}
