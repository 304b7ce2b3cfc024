// A plain stand-in for the Unity engine, which can't be had here: only the members called.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;

    /// <summary>
    /// Clones components shallowly and calls no Awake, unlike Unity.
    /// </summary>
    public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
    {
        var copy = new GameObject(original.name + "(Clone)") { transform = new() { position = position, rotation = rotation } };
        foreach (var component in (original as GameObject).components)
        {
            copy.components.Add((Component)component.MemberwiseClone());
            copy.components[^1].gameObject = copy;
        }
        return copy as T;
    }
}

public class Component : Object { public GameObject gameObject; }

public class MonoBehaviour : Component { }

public class Sprite : Object { }

public class Transform { public Vector3 position; public Quaternion rotation; }

public struct Vector3 { public float z; }

public struct Quaternion { }

public class GameObject : Object
{
    public static List<GameObject> scene = new();
    public List<Component> components = new();
    public Transform transform = new();
    public bool activeSelf = true;

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// A missing receiver is ignored silently, while Unity logs an error by default.
    /// </summary>
    public void SendMessage(string methodName) => components.ForEach(component => component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null));
}

public class Animator : Component
{
    Dictionary<string, int> integers = new();
    public void SetInteger(string name, int value) => integers[name] = value;
    public int GetInteger(string name) => integers.GetValueOrDefault(name);
}

public static class Input
{
    public static string inputString;
    /// <summary>
    /// True only while the typed line equals the key name, unlike Unity, which reports keys held
    /// down.
    /// </summary>
    public static bool GetKey(string name) => inputString == name;
}

public static class PlayerPrefs
{
    static Dictionary<string, int> ints = new();
    public static void SetInt(string key, int value) => ints[key] = value;
    public static int GetInt(string key) => ints.GetValueOrDefault(key);
}

public static class Application
{
    public static void Quit() => Environment.Exit(0);
}
