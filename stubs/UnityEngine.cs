// Stand-in for the Unity engine, which can't run here: the members the scripts call, and the
// engine's part (making objects, sending messages, activation) that the example and tests use.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public bool activeSelf { get; private set; } = true;

        public GameObject() => AddComponent<Transform>();

        /// <summary>
        /// Unlike Unity, this calls neither Awake nor OnEnable, even on an active object.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;

        /// <summary>Calls the named method, private too, on each component that has it.</summary>
        public void SendMessage(string methodName)
        {
            foreach (Component component in components.ToArray())
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public
                    | BindingFlags.NonPublic, System.Type.EmptyTypes)?.Invoke(component, null);
        }

        public void SetActive(bool value)
        {
            if (value == activeSelf) return;
            activeSelf = value;
            SendMessage(value ? "OnEnable" : "OnDisable");
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.GetComponent<Transform>();
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component
    {
        public Vector3 eulerAngles;

        /// <summary>
        /// In this stub the angles simply add up, without Unity's wrapping of eulerAngles into 0 to
        /// 360.
        /// </summary>
        public void Rotate(Vector3 axis, float angle) => eulerAngles = new Vector3(eulerAngles.x + axis.x * angle,
            eulerAngles.y + axis.y * angle, eulerAngles.z + axis.z * angle);
    }

    public class RectTransform : Transform { }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Quaternion
    {
        /// <summary>
        /// This is left all zeros here, whereas Unity's identity has w = 1.
        /// </summary>
        public static readonly Quaternion identity;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }

    public class Texture2D : Object { }

    public class Sprite : Object { }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }
}
