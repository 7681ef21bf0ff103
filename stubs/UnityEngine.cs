// Stand-in for Unity: only the members that MovingShadows calls.
namespace UnityEngine;

public record struct Vector3(float x, float y, float z);

public enum Space { World }

public static class Mathf
{
    public static float Abs(float f) => System.Math.Abs(f);
}

public static class Time
{
    /// <summary>
    /// This is a writable field here, unlike Unity, where deltaTime is read-only.
    /// </summary>
    public static float deltaTime;
}

public class Light
{
    public float cookieSize;
}

public class Transform
{
    public Vector3 position;

    public void Translate(float x, float y, float z, Space space) => position = new(position.x + x, position.y + y, position.z + z);
}

public class MonoBehaviour
{
    public Transform transform = new();
    public object[] components;

    public T GetComponent<T>() => (T)System.Array.Find(components, component => component is T);
}
