// Stand-in of the Unity engine, not Unity itself: objects, components and behaviours, with plain behaviour.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; } = "";

        public static implicit operator bool(Object obj) => obj is not null && !obj.destroyed;

        public static GameObject Instantiate(GameObject original) => Engine.Clone(original, null);

        // Removes the object and its children at the end of the frame.
        public static void Destroy(GameObject obj)
        {
            if (obj) Engine.destroying.Add(obj);
        }

        public static void DontDestroyOnLoad(GameObject target) => target.kept = true;
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;
        public string tag = "Untagged";

        public Transform transform { get; internal set; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

        // The first live object in the scene with that name, or null.
        public static GameObject Find(string name) => Engine.objects.Find(o => o.name == name && o);

        // Calls the method on every behaviour of the object; an IEnumerator result runs as a coroutine.
        public void SendMessage(string methodName, SendMessageOptions options)
        {
            var received = false;
            foreach (var behaviour in components.ToArray())
                if (behaviour is MonoBehaviour mono) received |= Engine.Call(mono, methodName);
            // A missing receiver throws a MissingMethodException in this stub, whereas Unity only
            // logs an error and carries on.
            if (!received && options == SendMessageOptions.RequireReceiver)
                throw new MissingMethodException(name + " has no receiver for " + methodName);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public string tag => gameObject.tag;

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        public Component GetComponent(Type type) => gameObject.GetComponent(type);

        public void SendMessage(string methodName, SendMessageOptions options) => gameObject.SendMessage(methodName, options);

        internal Component Copy() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

        public static void print(object message) => Engine.Log(message?.ToString());
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal double resumeAt;
        internal int frame;
        internal bool done;
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public enum Space { World, Self }

    public class Transform : Component
    {
        Transform parentTransform;
        Vector3 angles;
        internal List<Transform> children = new List<Transform>();
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);

        public Vector3 eulerAngles
        {
            get => angles;
            set => angles = new Vector3(Mathf.Repeat(value.x, 360), Mathf.Repeat(value.y, 360), Mathf.Repeat(value.z, 360));
        }

        // The hierarchy only: a child's position stays its own.
        public Transform parent
        {
            get => parentTransform;
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        /// <summary>
        /// The relativeTo argument is ignored and the three angles are simply added to the stored
        /// Euler angles, whereas Unity composes the rotation about the local or world axes that
        /// relativeTo names.
        /// </summary>
        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo) =>
            eulerAngles = angles + new Vector3(xAngle, yAngle, zAngle);

        public void LookAt(Transform target)
        {
            var d = target.position - position;
            var yaw = MathF.Atan2(d.x, d.z) * 180 / MathF.PI;
            var pitch = -MathF.Atan2(d.y, MathF.Sqrt(d.x * d.x + d.z * d.z)) * 180 / MathF.PI;
            eulerAngles = new Vector3(pitch, yaw, 0);
        }

        internal void Detach()
        {
            parentTransform = null;
            children = new List<Transform>();
        }
    }
}
