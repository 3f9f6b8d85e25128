// A plain stand-in for Unity, only what the game calls. One frame is one second.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine;

public class GameObject
{
    public static int time;
    static List<GameObject> scene = new();
    public string name;
    public List<GameObject> components = new();
    internal float goneAt = float.MaxValue, next, rate;
    internal string invoke;

    public GameObject() => name = GetType().Name;
    public GameObject gameObject => this;
    public static GameObject Find(string name) => scene.Find(o => o.name == name);
    public T GetComponent<T>() where T : GameObject => this as T ?? (T)components.Find(c => c is T);
    /// <summary>
    /// Unity shows or hides the object here, but this stub only prints the name and value.
    /// </summary>
    public void SetActive(bool value) => print(name + " active: " + value);
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    public static void print(object message) => Console.WriteLine(time + ": " + message);
    public static void Destroy(GameObject obj, float t = 0) => obj.goneAt = time + t;

    /// <summary>
    /// Unity clones the original with its field values and places the clone at the given position
    /// and rotation; this stub only prints the position, starts a fresh default instance of the
    /// same type and returns nothing.
    /// </summary>
    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        print(original.name + " at " + position);
        ((GameObject)Activator.CreateInstance(original.GetType())).Play();
    }

    public void Play()
    {
        scene.Add(this);
        SendMessage("Start");
    }

    public static void Frame(bool click, GameObject underMouse)
    {
        time++;
        if (Input.down = click) underMouse?.SendMessage("OnMouseDown");
        foreach (var o in scene.ToArray())
        {
            o.SendMessage("Update");
            for (; o.invoke != null && time >= o.next; o.next += o.rate) o.SendMessage(o.invoke);
            if (time >= o.goneAt && scene.Remove(o)) print(o.name + " gone");
        }
    }
}

public class MonoBehaviour : GameObject
{
    public void InvokeRepeating(string methodName, float time, float repeatRate) =>
        (invoke, next, rate) = (methodName, GameObject.time + time, repeatRate);
    public void CancelInvoke(string methodName) => invoke = invoke == methodName ? null : invoke;
}

public class AudioSource : GameObject
{
    public new void Play() => print("click sound");
}

public static class Input
{
    internal static bool down;
    public static bool GetMouseButtonDown(int button) => down;
}

public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public struct Quaternion
{
    public static Quaternion identity;
}
