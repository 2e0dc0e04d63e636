// Stand-in of the Unity engine, not Unity itself: vectors, rotations, rectangles, Mathf and Random.
using System;
using System.Globalization;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 forward => new Vector3(0, 0, 1);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Quaternion
    {
        float x, y, z, w;

        Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity => new Quaternion(0, 0, 0, 1);

        // Degrees, applied about z, then x, then y.
        public static Quaternion Euler(float x, float y, float z) =>
            Axis(0, 1, 0, y) * Axis(1, 0, 0, x) * Axis(0, 0, 1, z);

        static Quaternion Axis(float ax, float ay, float az, float degrees)
        {
            var half = degrees * MathF.PI / 360;
            var s = MathF.Sin(half);
            return new Quaternion(ax * s, ay * s, az * s, MathF.Cos(half));
        }

        public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
            a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
            a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
            a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
            a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            var r = q * new Quaternion(v.x, v.y, v.z, 0) * new Quaternion(-q.x, -q.y, -q.z, q.w);
            return new Vector3(r.x, r.y, r.z);
        }
    }

    // Only translation and scale: the GUI's matrix.
    public struct Matrix4x4
    {
        internal Vector3 translation, scale;

        internal static Matrix4x4 identity => TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(1, 1, 1));

        /// <summary>
        /// TRS ignores the rotation q and keeps only position and scale, unlike Unity, whose TRS
        /// builds the rotation into the matrix.
        /// </summary>
        public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) => new Matrix4x4 { translation = pos, scale = s };
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        internal bool Contains(float px, float py) => px >= x && px < x + width && py >= y && py < y + height;

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:F0}, {1:F0}, {2:F0}, {3:F0})", x, y, width, height);
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max) => MathF.Max(min, MathF.Min(max, value));

        public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp(t, 0, 1);

        // Lerp along the shorter way round the circle.
        public static float LerpAngle(float a, float b, float t)
        {
            var delta = Repeat(b - a, 360);
            if (delta > 180) delta -= 360;
            return a + delta * Clamp(t, 0, 1);
        }

        public static float MoveTowards(float current, float target, float maxDelta) =>
            MathF.Abs(target - current) <= maxDelta ? target : current + MathF.Sign(target - current) * maxDelta;

        // A critically damped spring towards target over this frame, solved exactly; smoothTime ~ time to arrive.
        public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
        {
            var omega = 2 / MathF.Max(0.0001f, smoothTime);
            var dt = Time.deltaTime;
            var offset = current - target;
            var k = currentVelocity + omega * offset;
            var decay = MathF.Exp(-omega * dt);
            currentVelocity = (currentVelocity - omega * k * dt) * decay;
            return target + (offset + k * dt) * decay;
        }

        internal static float Repeat(float t, float length) => t - MathF.Floor(t / length) * length;
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        public static void InitState(int seed) => generator = new System.Random(seed);

        // max excluded
        public static int Range(int min, int max) => max > min ? generator.Next(min, max) : min;

        // max included
        public static float Range(float min, float max) => min + (float)generator.NextDouble() * (max - min);
    }
}
