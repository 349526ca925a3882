// Stand-in for the Unity engine: only the members the scripts and the start call.
namespace UnityEngine;

using System.Reflection;

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public class Transform
{
    public Vector3 position;
}

public class GameObject
{
    public Transform transform = new();
    public List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }

    // Calls the components' private method of that name.
    public void SendMessage(string methodName)
    {
        foreach (var component in components)
        {
            // Public methods are skipped here, unlike Unity's SendMessage, which calls methods of
            // any access.
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component
{
}

// One body's physics, stepped every 0.02 s unless kinematic.
public class Rigidbody : Component
{
    public bool isKinematic;
    public Vector3 velocity;
    public bool IsSleeping() => velocity.magnitude < 0.1f;

    void FixedUpdate()
    {
        if (!isKinematic)
        {
            transform.position += velocity * 0.02f;
            velocity *= 0.95f;
        }
    }
}

// This frame's input, as the start set it.
public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static string buttonUp;
    /// <summary>
    /// An axis never set gives 0 here, while Unity throws for an undefined axis.
    /// </summary>
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    public static bool GetButtonUp(string buttonName) => buttonName == buttonUp;
}
