// Stands in for the Unity engine: only what the scripts and Program.cs use, with no physics.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public Vector3 normalized => this * (1f / MathF.Sqrt(x * x + y * y + z * z));

    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

    public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

    public override string ToString() => $"({x}, {y}, {z})";
}

public enum ForceMode
{
    Impulse,
    VelocityChange
}

public static class Mathf
{
    public static float Abs(float f) => Math.Abs(f);
}

public static class Input
{
    public static readonly Dictionary<string, float> Axes = new();

    public static float GetAxisRaw(string axisName) => Axes.GetValueOrDefault(axisName);
}

public class Object
{
    public bool Destroyed;

    public static void Destroy(Object obj) => obj.Destroyed = true;
}

public class GameObject : Object
{
}

public class Transform
{
    public Vector3 forward => new Vector3(0f, 0f, 1f);

    public Vector3 right => new Vector3(1f, 0f, 0f);
}

public class Rigidbody
{
    public Vector3 velocity;

    // A body of mass 1: an impulse and a velocity change both add the force to the velocity.
    public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
}

public class MonoBehaviour : Object
{
    public GameObject gameObject = new();

    public Transform transform = new();

    public Rigidbody rigidbody = new();
}

public class Collision
{
    public GameObject gameObject;
}
