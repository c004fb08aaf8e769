// Plain stand-in for the Unity engine API that the scripts call; not the engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// Removes the object and runs OnDestroy at once; Unity destroys it after the current Update
    /// loop.
    /// </summary>
    public static void Destroy(GameObject obj)
    {
        SceneManager.GetActiveScene().objects.Remove(obj);
        obj.SendMessage("OnDestroy");
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class GameObject : Object
{
    public string name, tag = "Untagged";
    public bool activeSelf = true;
    public Transform transform;
    List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        SceneManager.GetActiveScene().objects.Add(this);
    }

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Silently skips components without the method; Unity's default SendMessage logs an error when
    /// no receiver exists.
    /// </summary>
    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component c in components.ToArray())
            c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(c, value == null ? null : new[] { value });
    }

    /// <summary>
    /// Also returns inactive objects, unlike Unity's Find, which returns only active ones.
    /// </summary>
    public static GameObject Find(string name) => SceneManager.GetActiveScene().objects.Find(o => o.name == name);
}

public class Transform : Component
{
    public Vector3 position, eulerAngles;
    public void Rotate(float x, float y, float z) => eulerAngles += new Vector3(x, y, z);
}

public struct Vector2
{
    public float x, y;
    public Vector2(float x, float y) => (this.x, this.y) = (x, y);
    public static Vector2 up => new Vector2(0, 1);
    public static Vector2 operator *(Vector2 v, float f) => new Vector2(v.x * f, v.y * f);
    public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
    public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
}

public class Rigidbody2D : Component { public Vector2 velocity; public float gravityScale = 1; }

public class Collider2D : Component { }
public class Collision2D { public GameObject gameObject; public Collider2D collider => gameObject.GetComponent<Collider2D>(); }

public class AudioSource : Component { public void Play() => Console.WriteLine("sound: " + gameObject.name); }

public enum TouchPhase { Began, Ended }
public struct Touch { public TouchPhase phase; }

public static class Input
{
    public static Touch[] touches = { };
    public static string heldButton;
    public static int touchCount => touches.Length;
    public static Touch GetTouch(int index) => touches[index];
    public static bool GetButton(string buttonName) => buttonName == heldButton;
}

/// <summary>
/// Fixed at 0.02; Unity sets deltaTime from each frame's real duration.
/// </summary>
public static class Time { public static float deltaTime = 0.02f; }

public static class Application { public static Action quitting; public static void Quit() => quitting(); }

public static class PlayerPrefs
{
    static Dictionary<string, int> values = new();
    public static int GetInt(string key) => values.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => values[key] = value;
}

public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

public class SerializeField : Attribute { }
