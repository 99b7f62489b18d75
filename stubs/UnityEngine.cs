// A plain stand-in for the Unity engine, which can't run here: only the members this project calls.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
    public static implicit operator bool(Object o) => o is not null;

    // The copy gets its own copy of each component.
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        // Clones keep the original's name, where Unity adds (Clone), and child objects are not
        // copied.
        var g = new GameObject(original.name);
        foreach (var c in original.components.Skip(1))
        {
            var copy = (Component)c.MemberwiseClone();
            copy.gameObject = g;
            g.components.Add(copy);
        }
        g.transform.position = position;
        g.transform.rotation = rotation;
        return g;
    }
}

public class ScriptableObject : Object { }

public class Material : Object { }

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    public static void print(object message) => Console.WriteLine(message);
}

public class Transform : Component
{
    public Vector3 position, localPosition, forward = new(0, 0, 1);
    public Quaternion rotation;
    public Transform parent;
    public void SetParent(Transform p) => parent = p;
}

public class MeshRenderer : Component
{
    public Material material;
    public Material sharedMaterial => material;
    public bool enabled = true;
}

public class Collider : Component { }

public class GameObject : Object
{
    public Transform transform;
    public bool activeSelf = true;
    internal List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        components.Add(c);
        return c;
    }

    /// <summary>
    /// Only the flag changes; Unity would also run OnEnable or OnDisable.
    /// </summary>
    public void SetActive(bool value) => activeSelf = value;

    // Calls the method, private ones too, on each component.
    public void SendMessage(string method, object value = null)
    {
        foreach (var c in components)
        {
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(c, value == null ? null : [value]);
        }
    }
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 zero => new();
    public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
}

public struct Quaternion { }

public static class Mathf
{
    public static int RoundToInt(float f) => (int)Math.Round(f);
    /// <summary>
    /// When a equals b this divides by zero, where Unity returns 0.
    /// </summary>
    public static float InverseLerp(float a, float b, float value) => Math.Clamp((value - a) / (b - a), 0, 1);
}
