// Stand-in for the Unity engine: only what src/ and example/ use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public enum RuntimePlatform { WindowsPlayer, Android }

public static class Application { public static RuntimePlatform platform; }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public struct Vector3
{
    public float x, y, z;
    public override string ToString() => $"({x}, {y}, {z})";
}

public struct Quaternion { }

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
}

public class WaitForSeconds(float seconds) { public float seconds = seconds; }

public class Object
{
    float goneAt = float.MaxValue;

    public static implicit operator bool(Object o) => o != null && Time.time < o.goneAt;

    public static void Destroy(Object o, float t) => o.goneAt = Time.time + t;

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var clone = new GameObject(original.name + "(Clone)") { transform = { position = position, rotation = rotation } };
        // Unity logs nothing on Instantiate; this trace line exists only in the stub.
        Debug.Log($"{Time.time}s: spawned {clone.name} at {position}");
        return clone;
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => gameObject.components.Find(c => c is T) as T;
}

public class MonoBehaviour : Component { }

public class Rigidbody : Component { public bool useGravity, isKinematic; }

public class BoxCollider : Component { public bool enabled = true; }

public class GameObject(string name) : Object
{
    public string name = name;
    public Transform transform = new();
    internal List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        // The stub runs only a non-public Start, and runs it at once inside AddComponent. Unity
        // calls Start of any access later, before the object's first frame update.
        if (typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null) is IEnumerator start)
            Time.Run(start, 0);
        return component;
    }
}

public static class Time
{
    public static float time;
    static PriorityQueue<IEnumerator, float> waiting = new();

    internal static void Run(IEnumerator routine, float after) => waiting.Enqueue(routine, time + after);

    // Not in the engine: the frame loop.
    public static void Advance(float seconds)
    {
        float end = time + seconds;
        while (waiting.TryPeek(out var routine, out var at) && at <= end)
        {
            waiting.Dequeue();
            time = at;
            if (routine.MoveNext() && routine.Current is WaitForSeconds wait)
                Run(routine, wait.seconds);
        }
        time = end;
    }
}
