// A plain stand-in for the Unity engine, which these machines lack.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public bool destroyed;
        public static void Destroy(Object obj) => obj.destroyed = true;
    }

    public class GameObject : Object
    {
        public string name, tag;
        public Transform transform = new();
        public List<Component> components = new();

        public GameObject(string name) => this.name = name;

        public T AddComponent<T>() where T : Component, new()
        {
            components.Add(new T { gameObject = this });
            return (T)components[^1];
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// A method name that no component has is skipped silently here, where Unity by default
        /// logs an error.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in components)
            {
                component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, value == null ? null : new[] { value });
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message) => Debug.Log(message);

        // A frame is a second here: the routine runs through.
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext()) { }
        }
    }

    public class Transform
    {
        public Vector3 position;
        public Vector3 eulerAngles;
        /// <summary>
        /// Only the y angle turns here; the point is ignored and the position stays, unlike Unity,
        /// which also moves the position around the point.
        /// </summary>
        public void RotateAround(Vector3 point, Vector3 axis, float angle) => eulerAngles.y += axis.y * angle;
    }

    public struct Vector3
    {
        public float x, y, z;
        public static Vector3 up = new(0, 1, 0);

        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a) => new(-a.x, -a.y, -a.z);
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public enum ForceMode { VelocityChange }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public Vector3 position => transform.position;
        public void AddForce(float x, float y, float z, ForceMode mode) => velocity += new Vector3(x, y, z);
        /// <summary>
        /// The whole velocity is added at each step, with no time step and no gravity, unlike
        /// Unity's physics.
        /// </summary>
        void FixedUpdate() => transform.position += velocity;
    }

    public class Collider : Component { }

    public class Collision { public Collider collider; public GameObject gameObject => collider.gameObject; }

    public class AudioSource : Component
    {
        public float volume = 1;
        public void Play() => Debug.Log($"sound {gameObject.name} at volume {volume}");
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        public static HashSet<string> held = new();
        public static bool GetKey(string name) => held.Contains(name);
        public static bool GetKey(KeyCode key) => GetKey(key.ToString().ToLower());
    }

    public static class Time { public static float deltaTime = 1, timeScale = 1; }

    public class WaitForSeconds { public WaitForSeconds(float seconds) { } }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, float> values = new();
        public static bool HasKey(string key) => values.ContainsKey(key);
        /// <summary>
        /// A missing key throws here, unlike Unity, which gives 0.
        /// </summary>
        public static float GetFloat(string key) => values[key];
        public static void SetFloat(string key, float value) => values[key] = value;
    }

    public static class Application
    {
        public static bool isPlaying = true;
        public static void Quit() => isPlaying = false;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static int loading = -1;
        public static void LoadScene(int sceneBuildIndex) => loading = sceneBuildIndex;
    }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }

    public class InputField { public string text; }

    public class Slider { public float value; }
}
