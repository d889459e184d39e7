// Plain stand-in for the Unity engine, with a scene-load helper.
using System;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute { }
public class ExecuteInEditMode : Attribute { }
public class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
public struct Color { public float r, g, b, a; }
public class MonoBehaviour { }
public class Transform { }
public class Sprite { }
public class SpriteRenderer { public Color color; }
public class TextMesh { public Color color; }

public class GameObject
{
    /// <summary>
    /// A new object starts inactive here, unlike Unity, where it starts active.
    /// </summary>
    public bool activeSelf { get; private set; }
    public void SetActive(bool value) => activeSelf = value;
}

public static class Mathf { public static float Clamp01(float value) => Math.Clamp(value, 0f, 1f); }

public static class Random
{
    static readonly System.Random random = new();
    public static int Range(int min, int max) => random.Next(min, max);
    /// <summary>
    /// The float maximum is excluded here, unlike Unity, which includes it.
    /// </summary>
    public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
}

public static class Scene
{
    const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic;

    // Sets the serialized fields from name and value pairs, then sends OnValidate.
    public static T Load<T>(params object[] fields) where T : new()
    {
        var component = new T();
        for (int i = 0; i < fields.Length; i += 2)
            typeof(T).GetField((string)fields[i], Own).SetValue(component, fields[i + 1]);
        typeof(T).GetMethod("OnValidate", Own)?.Invoke(component, null);
        return component;
    }
}
