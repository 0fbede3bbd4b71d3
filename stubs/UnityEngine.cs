// A plain stand-in for the Unity engine. It draws nothing: GUI text goes to standard output.
using System;
using System.Collections.Generic;
using System.Linq;
namespace UnityEngine;
public struct Vector3 { public float y; }
public struct Rect { public Rect(float x, float y, float width, float height) { } }
public struct Color { public float a; public Color(float r, float g, float b, float a) => this.a = a; }
public struct Color32 { public Color32(byte r, byte g, byte b, byte a) { } }
public class GUIStyle { }
public class Texture2D { public static Texture2D whiteTexture = new(); }
public class Transform { public Vector3 position; }
public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public Component GetComponent(Type type) => gameObject.GetComponent(type);
    public void SendMessage(string message, object value = null) => gameObject.SendMessage(message, value);
}
public class MonoBehaviour : Component { }
public class Renderer : Component { public bool enabled = true; }
public class Collider : Component { }
public class CharacterController : Collider { }
public class CapsuleCollider : Collider { public float height; }
public class Camera : Component
{
    /// <summary>
    /// Unity gives null when no object is tagged MainCamera; here indexing the empty array throws.
    /// </summary>
    public static Camera main => (Camera)GameObject.FindGameObjectsWithTag("MainCamera")[0].GetComponent(typeof(Camera));
}
public class GameObject
{
    public static List<GameObject> scene = new();
    static HashSet<Component> started = new();
    public string name, tag;
    public Transform transform = new();
    List<Component> components = new();
    public GameObject(string name, params Type[] types)
    {
        this.name = name;
        scene.Add(this);
        foreach(Type type in types)
        {
            components.Add((Component)Activator.CreateInstance(type));
            components.Last().gameObject = this;
        }
    }
    public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
    public static GameObject Find(string name) => scene.FirstOrDefault(o => o.name == name);
    public static GameObject[] FindGameObjectsWithTag(string tag) => scene.Where(o => o.tag == tag).ToArray();
    // As in Unity, a message that no script receives is an error.
    public void SendMessage(string message, object value = null)
    {
        // Throws MissingMethodException when no script has the method, where Unity only logs an
        // error and continues.
        if(components.Count(script => receive(script, message, value)) == 0) throw new MissingMethodException(message);
    }
    // Calls the script's method of that name, if any.
    static bool receive(Component script, string message, object value = null)
    {
        // Only public methods are found here; Unity's SendMessage also reaches private ones.
        var method = script.GetType().GetMethod(message);
        method?.Invoke(script, value == null ? null : new[] { value });
        return method != null;
    }
    // One frame: the clock moves on, Start runs on new scripts, then Update and OnGUI on all.
    public static void frame(float seconds)
    {
        Time.deltaTime = seconds;
        Time.time += seconds;
        List<Component> scripts = scene.SelectMany(o => o.components).ToList();
        foreach(Component script in scripts.Where(started.Add)) receive(script, "Start");
        foreach(Component script in scripts) receive(script, "Update");
        foreach(Component script in scripts) receive(script, "OnGUI");
    }
}
public static class Time { public static float time, deltaTime; }
public static class Screen { public static bool showCursor; public static int width, height; }
public static class Input
{
    public static HashSet<string> held = new();
    public static bool GetButton(string button) => held.Contains(button);
}
public static class Mathf
{
    public static float Max(float a, float b) => Math.Max(a, b);
    // Clamps t to 0..1, as Unity's does.
    public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);
    public static float Round(float f) => MathF.Round(f);
}
public static class GUI
{
    public static Color32 backgroundColor;
    public static Color color;
    public static void BeginGroup(Rect position, GUIStyle style = null) { }
    public static void EndGroup() { }
    public static void DrawTexture(Rect position, Texture2D image) { }
    /// <summary>
    /// Unity draws an editable field and returns the text; this one writes the text as a line to
    /// standard output.
    /// </summary>
    public static void TextField(Rect position, string text, GUIStyle style) => Console.WriteLine(text);
}
