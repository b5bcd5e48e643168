// Stand-in for the Unity engine, with Frame to play a frame, and the Android activity, which prints
// each call it gets.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Unlike Unity, which runs its own player loop, scripts here run only when the caller plays a
/// frame with Frame, which starts new components, fires due repeating invokes and calls LateUpdate
/// but never Update.
/// </summary>
public enum RuntimePlatform
{
    LinuxPlayer,
    Android
}

public enum KeyCode
{
    None,
    Escape
}

public static class Application
{
    public static RuntimePlatform platform;
}

public static class Input
{
    internal static KeyCode down;

    public static bool GetKeyDown(KeyCode key) => key == down;
}

public class GameObject
{
    public string name;

    public GameObject(string name) => this.name = name;

    public static GameObject Find(string name) => MonoBehaviour.behaviours.Find(b => b.gameObject.name == name)?.gameObject;

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T { gameObject = this };
        MonoBehaviour.behaviours.Add(component);
        component.Send("Awake");
        component.Send("OnEnable");
        return component;
    }
}

public class MonoBehaviour
{
    internal static readonly List<MonoBehaviour> behaviours = new();
    private static readonly List<(MonoBehaviour, string, float, float)> invokes = new();
    private static float time;
    private static int started;

    public GameObject gameObject;

    public void InvokeRepeating(string methodName, float time, float repeatRate) => invokes.Add((this, methodName, MonoBehaviour.time + time, repeatRate));

    public static void Frame(float seconds, KeyCode key = KeyCode.None)
    {
        Input.down = key;
        for (; started < behaviours.Count; started++)
        {
            behaviours[started].Send("Start");
        }
        time += seconds;
        for (int i = 0; i < invokes.Count; i++)
        {
            (MonoBehaviour behaviour, string method, float due, float rate) = invokes[i];
            for (; due <= time; due += rate)
            {
                behaviour.Send(method);
            }
            invokes[i] = (behaviour, method, due, rate);
        }
        behaviours.ForEach(behaviour => behaviour.Send("LateUpdate"));
    }

    internal void Send(string method) =>
        GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class AndroidJavaClass
{
    public AndroidJavaClass(string className)
    {
    }

    public T GetStatic<T>(string fieldName) => (T)(object)new AndroidJavaObject();
}

public class AndroidJavaObject
{
    public static readonly List<string> Calls = new();

    /// <summary>
    /// Only records and prints the call, where Unity would run the Java method.
    /// </summary>
    public void Call(string methodName, params object[] args)
    {
        Calls.Add(string.Join(" ", args.Prepend(methodName)));
        Console.WriteLine(Calls[^1]);
    }

    public void CallStatic(string methodName, params object[] args) => Call("static " + methodName, args);
}
