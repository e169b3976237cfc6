// Stand-in for the Unity engine, with no renderer, physics or sound: what the scripts call, and AddComponent and SendMessage for the engine's part.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine;
public struct Vector2 {
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }
    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public override string ToString() => $"({x}, {y})";
}
public struct Vector3 {
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public override string ToString() => $"({x}, {y}, {z})";
}
public struct Quaternion {
    public static Quaternion identity;
}
public struct Color { }
public class Object {
    internal static List<GameObject> live = new();
    static int count;
    int id = ++count;
    public int GetInstanceID() => id;
    /// <summary>
    /// In this stub only a GameObject turns false once destroyed, and a component of a destroyed
    /// object still gives true. This is unlike Unity, where destroying an object also makes its
    /// components compare false.
    /// </summary>
    public static implicit operator bool(Object o) => o != null && (o is not GameObject g || live.Contains(g));
    public static T FindObjectOfType<T>() => live.SelectMany(g => g.components).OfType<T>().FirstOrDefault();
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
        var copy = new GameObject();
        copy.transform.position = position;
        foreach (var c in original.components) {
            copy.Add((Component)c.MemberwiseClone());
        }
        return copy;
    }
    /// <summary>
    /// Removes the object at once, unlike Unity, which destroys it after the current frame's
    /// update.
    /// </summary>
    public static void Destroy(GameObject g) => live.Remove(g);
    public static void DestroyObject(GameObject g) => Destroy(g);
    public static void DontDestroyOnLoad(GameObject g) => g.kept = true;
}
public class GameObject : Object {
    public string tag;
    public Transform transform = new();
    internal bool kept;
    internal List<Component> components = new();
    public GameObject() {
        live.Add(this);
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : Component, new() => (T)Add(new T());
    internal Component Add(Component c) {
        c.gameObject = this;
        components.Add(c);
        Call(c, "Awake", null);
        return c;
    }
    public void SendMessage(string name, object value = null) {
        foreach (var c in components) {
            Call(c, name, value);
        }
    }
    static void Call(Component c, string name, object value) {
        var m = c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        // A method that is not found is skipped silently, unlike Unity's SendMessage, which by
        // default logs an error when there is no receiver.
        m?.Invoke(c, m.GetParameters().Length > 0 ? new[] { value } : null);
    }
}
public class Transform {
    public Vector3 position;
}
public class Component : Object {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class MonoBehaviour : Component {
    public static void print(object message) => Debug.Log(message);
}
public class Sprite : Object { }
public class AudioClip : Object { }
public class Collision2D { }
public class Collider2D : Component { }
public class Rigidbody2D : Component {
    public Vector2 velocity;
}
public class SpriteRenderer : Component {
    public Sprite sprite;
    public Color color;
}
public class ParticleSystem : Component {
    public Color startColor;
}
public class AudioSource : Component {
    public void Play() { }
    public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) => Debug.Log($"sound played at {position}");
}
public static class Debug {
    public static void Log(object message) => Console.WriteLine(message);
    public static void LogError(object message) => Console.Error.WriteLine(message);
}
public static class Mathf {
    public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
}
public static class Random {
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}
public static class Screen {
    public static int width;
}
public static class Input {
    public static Vector3 mousePosition;
    public static bool[] mouseButtons = new bool[3];
    public static bool GetMouseButton(int button) => mouseButtons[button];
}
public static class Application {
    public static string[] levels;
    public static int loadedLevel;
    public static bool isPlaying = true;
    public static void LoadLevel(string name) => LoadLevel(Array.IndexOf(levels, name));
    public static void LoadLevel(int index) {
        Object.live.RemoveAll(g => !g.kept);
        loadedLevel = index;
        Debug.Log("loaded " + levels[index]);
    }
    public static void Quit() => isPlaying = false;
}
