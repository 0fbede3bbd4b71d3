// A plain stand-in for the Unity engine, with only what the scripts and the example call.
// It holds the scene and runs its frames; it draws nothing: GUI text goes to standard output.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine;
public struct Vector3 { public float x, y, z; }
public struct Rect { public Rect(float x, float y, float width, float height) { } }
public struct Color { public Color(float r, float g, float b, float a) { } }
public struct Color32 { public Color32(byte r, byte g, byte b, byte a) { } }
public class GUIStyle { }
public class Transform { public Vector3 position; }
public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public Component GetComponent(Type type) => gameObject.GetComponent(type);
    public void SendMessage(string message, object value = null) => gameObject.SendMessage(message, value);
}
public class MonoBehaviour : Component { }
public class Collider : Component { }
public class CharacterController : Collider { }
public class CapsuleCollider : Collider { public float height; }
public class Camera : Component
{
    public static Camera main => (Camera)GameObject.FindGameObjectsWithTag("MainCamera")[0].GetComponent(typeof(Camera));
}
public class GameObject
{
    public static List<GameObject> scene = new List<GameObject>();
    static HashSet<Component> started = new HashSet<Component>();
    public string name, tag;
    public Transform transform = new Transform();
    List<Component> components = new List<Component>();
    public GameObject(string name, params Type[] types)
    {
        this.name = name;
        scene.Add(this);
        foreach(Type type in types) AddComponent(type);
    }
    public Component AddComponent(Type type)
    {
        Component component = (Component)Activator.CreateInstance(type);
        component.gameObject = this;
        components.Add(component);
        return component;
    }
    public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
    public static GameObject Find(string name) => scene.FirstOrDefault(o => o.name == name);
    public static GameObject[] FindGameObjectsWithTag(string tag) => scene.Where(o => o.tag == tag).ToArray();
    // As in Unity, a message that no script of the object receives is an error.
    public void SendMessage(string message, object value = null)
    {
        if(components.ToList().Count(script => receive(script, message, value)) == 0)
            throw new MissingMethodException(name + ": no script receives " + message);
    }
    // Calls the script's method of that name, if it has one, with the value as its parameter's type.
    static bool receive(Component script, string message, object value)
    {
        MethodInfo method = script is MonoBehaviour ? script.GetType().GetMethod(message) : null;
        ParameterInfo[] parameters = method?.GetParameters();
        method?.Invoke(script, parameters.Length == 0 ? null : new[] { value is IConvertible ? Convert.ChangeType(value, parameters[0].ParameterType) : value });
        return method != null;
    }
    // One frame: the clock moves on, Start runs once on new scripts, then Update on all, then OnGUI on all.
    public static void frame(float seconds)
    {
        Time.deltaTime = seconds;
        Time.time += seconds;
        List<Component> scripts = scene.SelectMany(o => o.components).ToList();
        foreach(Component script in scripts.Where(started.Add).ToList()) receive(script, "Start", null);
        foreach(string message in new[] { "Update", "OnGUI" })
            foreach(Component script in scripts) receive(script, message, null);
    }
}
public static class Time { public static float time, deltaTime; }
public static class Input
{
    public static HashSet<string> held = new HashSet<string>();
    public static bool GetButton(string button) => held.Contains(button);
}
public static class Screen
{
    public static bool showCursor;
    public static int width = 800, height = 600;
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
    public static void BeginGroup(Rect position, GUIStyle style = null) { }
    public static void EndGroup() { }
    public static string TextField(Rect position, string text, GUIStyle style)
    {
        Console.WriteLine(text);
        return text;
    }
}
