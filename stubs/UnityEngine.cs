// Stand-in for the Unity engine: only what the scripts and the example call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Sprite
{
    public string name;
}

public class SpriteRenderer
{
    public Sprite sprite;
}

public class MonoBehaviour
{
    SpriteRenderer spriteRenderer = new();

    public T GetComponent<T>()
    {
        // Returns the one SpriteRenderer whatever T is, unlike Unity, which looks up a component
        // of type T.
        return (T)(object)spriteRenderer;
    }

    public void SendMessage(string methodName)
    {
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }
}

public static class PlayerPrefs
{
    static Dictionary<string, float> values = new();

    public static void SetFloat(string key, float value)
    {
        values[key] = value;
    }

    public static float GetFloat(string key)
    {
        return values.GetValueOrDefault(key);
    }
}

public enum KeyCode
{
    Escape
}

public static class Input
{
    public static KeyCode? keyDown;

    public static bool GetKeyDown(KeyCode key)
    {
        return keyDown == key;
    }
}

public static class Application
{
    public static bool quitting;

    public static void Quit()
    {
        quitting = true;
    }
}
