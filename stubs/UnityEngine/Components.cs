// Stand-in of the Unity engine, not Unity itself: sound, animation, rendering, colliders and the old GUI
// components, as plain state with no device behind them.
using System;

namespace UnityEngine
{
    // A trigger box: position +/- size / 2.
    public class Collider : Component
    {
        public Vector3 size = new Vector3(1, 1, 1);

        internal bool Touches(Collider other)
        {
            Vector3 a = transform.position, b = other.transform.position, reach = (size + other.size) * 0.5f;
            return MathF.Abs(a.x - b.x) <= reach.x && MathF.Abs(a.y - b.y) <= reach.y && MathF.Abs(a.z - b.z) <= reach.z;
        }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public AudioClip lastOneShot { get; private set; }

        /// <summary>
        /// Play only sets isPlaying, which then stays true until Stop; in Unity it turns false once
        /// a clip that does not loop has finished.
        /// </summary>
        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;

        public void PlayOneShot(AudioClip clip) => lastOneShot = clip;
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public class Animation : Behaviour
    {
        public string playing { get; private set; }

        public void Play(string animation) => playing = animation;
    }

    public class Texture : Object { }

    public class Material
    {
        public Texture mainTexture;
    }

    public class Renderer : Component
    {
        Material own;
        public bool enabled = true;

        public Material material => own ??= new Material();
    }

    public class GUITexture : Behaviour
    {
        public Texture texture;
        public Rect pixelInset;

        // pixelInset moved by the object's position in screen fractions; p has its origin bottom-left.
        public bool HitTest(Vector3 screenPosition) => ScreenRect().Contains(screenPosition.x, screenPosition.y);

        internal Rect ScreenRect() => new Rect(pixelInset.x + transform.position.x * Screen.width,
            pixelInset.y + transform.position.y * Screen.height, pixelInset.width, pixelInset.height);
    }

    public class GUIText : Behaviour
    {
        public string text;
        public Vector2 pixelOffset;
    }

    public class GUISkin { }

    public class GUIStyle { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }
}
