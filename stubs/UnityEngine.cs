// Stand-in for Unity and Standard Assets' SmoothFollow: a scene list and a frame loop.
using System.Reflection;

namespace UnityEngine;

public class Collider { }
public class Rigidbody { public bool isKinematic; }
public class SmoothFollow : MonoBehaviour { }

public class MonoBehaviour
{
    static readonly List<MonoBehaviour> behaviours = [];
    static readonly List<(float due, Action call)> invokes = [];
    public static float now;
    public bool enabled = true;
    public MonoBehaviour() => behaviours.Add(this);
    public void Invoke(string methodName, float time) => invokes.Add((now + time, () => Call(methodName)));
    void Call(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);

    public static void Frame(float seconds)
    {
        // Update runs even when enabled is false, unlike Unity, which skips disabled behaviours.
        foreach (var behaviour in behaviours.ToList()) behaviour.Call(now == 0 ? "Start" : "Update");
        foreach (var invoke in invokes.Where(invoke => invoke.due <= now).ToList()) { invokes.Remove(invoke); invoke.call(); }
        now += seconds;
    }
}

public class GameObject
{
    static readonly List<GameObject> scene = [];
    readonly object[] components;
    public string name, tag;
    public bool activeSelf = true;
    public GameObject(string name, params object[] components) { this.name = name; this.components = components; scene.Add(this); }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SetActive(bool value) => activeSelf = value;
    /// <summary>
    /// Finds inactive objects too, unlike Unity's GameObject.Find, which returns only active ones.
    /// </summary>
    public static GameObject Find(string name) => scene.Find(o => o.name == name);
    public static GameObject[] FindGameObjectsWithTag(string tag) => scene.Where(o => o.activeSelf && o.tag == tag).ToArray();
    public void SendMessage(string methodName, object value) => Console.WriteLine($"{MonoBehaviour.now} s: {name} {methodName} {value}");
}
