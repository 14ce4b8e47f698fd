// Stand-in for the Unity engine: only the members that src/ calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { A, D, S, W }

public struct Quaternion { }

public record struct Vector3(float x, float y, float z)
{
    public Vector3(float x, float y) : this(x, y, 0) { }
    public static Vector3 zero;
    public override string ToString() => $"({x}, {y}, {z})";
}

public record struct Vector2(float x, float y)
{
    public static Vector2 up => new(0, 1);
    public static Vector2 right => new(1, 0);
    public float magnitude => System.MathF.Sqrt(x * x + y * y);
    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public static Vector2 operator -(Vector2 a, Vector2 b) => new(a.x - b.x, a.y - b.y);
    public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
    public override string ToString() => $"({x}, {y})";
}

public class Transform { public Vector3 position; public Quaternion rotation; }
public class GameObject { public Transform transform = new(); }
public class Rigidbody2D { public Vector2 position, velocity; }

public class MonoBehaviour
{
    public static List<GameObject> scene = new();
    public Transform transform = new();

    /// <summary>
    /// Ignores original, which Unity would clone; the copy gets only position and rotation.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject { transform = { position = position, rotation = rotation } };
        scene.Add(copy);
        return copy;
    }

    public void SendMessage(string methodName) => // as Unity calls Start and Update
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}

public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
public static class Input
{
    public static string held = ""; // set by the scene each frame
    public static bool GetKey(KeyCode key) => held.Contains(key.ToString());
}
public static class Time { public static float deltaTime; }
