// Plain stand-in for the Unity engine, which can't be had here: what the scripts call and the example needs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public static readonly List<GameObject> All = new();
    public string name;
    public bool activeSelf { get; private set; } = true;
    internal readonly List<Component> components = new();

    public GameObject(string name, params Type[] components)
    {
        this.name = name;
        this.components.AddRange(components.Select(Activator.CreateInstance).Cast<Component>());
        this.components.ForEach(c => c.gameObject = this);
        All.Add(this);
    }

    public static GameObject Find(string name) => All.FirstOrDefault(o => o.activeSelf && o.name == name);

    public void SetActive(bool value) => activeSelf = value;

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Here a component with no such method is skipped silently, whereas Unity's SendMessage logs
    /// an error when no receiver is found.
    /// </summary>
    public void SendMessage(string methodName) => components.ForEach(c => c.Call(methodName));
}

public class Component
{
    public GameObject gameObject;
    public AudioSource audio => GetComponent<AudioSource>();

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    internal void Call(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class MonoBehaviour : Component
{
    internal readonly List<(float at, string methodName)> invokes = new();

    public void Invoke(string methodName, float time) => invokes.Add((Time.time + time, methodName));
}

public class Animator : Component
{
    public readonly Dictionary<string, int> Values = new();

    public void SetInteger(string name, int value) => Values[name] = value;
}

public class AudioSource : Component
{
    /// <summary>
    /// Play does nothing in this stub, while Unity's AudioSource.Play plays the assigned clip.
    /// </summary>
    public void Play() {}
}

public static class Application
{
    public static bool hasQuit;

    /// <summary>
    /// Only a flag is set here, while Unity's Application.Quit closes the running player.
    /// </summary>
    public static void Quit() => hasQuit = true;
}

public static class Input
{
    public static Vector3 mousePosition;
}

public struct Vector3
{
    public float x, y, z;

    public static float Distance(Vector3 a, Vector3 b) =>
        System.Numerics.Vector3.Distance(new(a.x, a.y, a.z), new(b.x, b.y, b.z));
}

public static class Time
{
    public static float time { get; private set; }

    // Runs each Invoke due in the seconds that pass, earliest first.
    public static void Pass(float seconds)
    {
        float end = time + seconds;
        foreach (var (b, i) in GameObject.All.SelectMany(o => o.components).OfType<MonoBehaviour>()
            .SelectMany(b => b.invokes.Select(i => (b, i))).Where(d => d.i.at <= end).OrderBy(d => d.i.at).ToList())
        {
            time = i.at;
            b.invokes.Remove(i);
            b.Call(i.methodName);
        }
        time = end;
    }
}
