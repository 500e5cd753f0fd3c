// A plain stand-in for the Unity engine: what the scripts call, and Time.Run to play the scene.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
    internal static readonly List<GameObject> scene = new();

    /// <summary>
    /// Unity copies the original object with its components and transform. This stub makes an empty
    /// GameObject with only the name, so nothing else is copied.
    /// </summary>
    public static Object Instantiate(Object original) => new GameObject(original.name + "(Clone)");
    public static T[] FindObjectsOfType<T>() where T : Object => scene.OfType<T>().ToArray();
}

public class Material : Object { }
public class AudioClip : Object { }

public record struct Vector3(float x, float y, float z);
public class Transform { public Vector3 position; }

public class GameObject : Object
{
    public Transform transform = new();
    readonly List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public static GameObject Find(string name) => scene.Find(g => g.name == name);
}

public class Component : Object
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    /// <summary>
    /// Unity calls Start before the script's first frame. This stub queues it from the constructor,
    /// so it runs at the next Time.Run.
    /// </summary>
    public MonoBehaviour() => Invoke("Start", 0f);
    public void Invoke(string methodName, float time) => Time.Add(time, () => Call(methodName));

    public void InvokeRepeating(string methodName, float time, float repeatRate) => Time.Add(time, () =>
    {
        InvokeRepeating(methodName, repeatRate, repeatRate);
        Call(methodName);
    });

    void Call(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public static class Time
{
    public static float time;
    static readonly List<(float due, Action call)> invokes = new();
    internal static void Add(float delay, Action call) => invokes.Add((time + delay, call));

    public static void Run(float seconds)
    {
        float end = time + seconds;
        while (invokes.OrderBy(i => i.due).FirstOrDefault() is { call: not null } next && next.due <= end)
        {
            invokes.Remove(next);
            time = next.due;
            next.call();
        }
        time = end;
    }
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    public static float Range(float min, float max) => min + (float)System.Random.Shared.NextDouble() * (max - min);
}

public static class RenderSettings { public static Material skybox; }

public static class Resources
{
    public static Object Load(string path) => File.Exists($"{AppContext.BaseDirectory}Resources/{path}.prefab") ? new Object { name = path } : null;
}

public class AudioSource : Component
{
    public void PlayOneShot(AudioClip clip) => Console.WriteLine(Time.time + " s: plays " + clip.name);
}
