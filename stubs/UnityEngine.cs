// A plain stand-in for Unity; nothing is drawn.
namespace UnityEngine;

using System.Reflection;

public enum SystemLanguage { Unknown, French, Turkish }

public struct Vector2 { public Vector2(float x, float y) { } }

public struct Vector3 { public static Vector3 zero; }

public struct Quaternion { public static Quaternion identity; }

public struct Rect { public Rect(float x, float y, float width, float height) { } }

public static class Screen { public const int width = 1920, height = 1080; }

public static class Application { public static SystemLanguage systemLanguage; }

public static class PlayerPrefs
{
    public static string GetString(string Key, string DefaultValue) => File.Exists(PathOf(Key)) ? File.ReadAllText(PathOf(Key)) : DefaultValue;

    public static void SetString(string Key, string Value) => File.WriteAllText(PathOf(Key), Value);

    static string PathOf(string Key) => Path.Combine(Path.GetTempPath(), Key);
}

public class Object
{
    public virtual string name { get; set; }

    /// <summary>
    /// Unlike Unity, this makes fresh components with default fields instead of copying their
    /// values, and ignores position and rotation.
    /// </summary>
    public static GameObject Instantiate(GameObject Original, Vector3 Position, Quaternion Rotation) => new GameObject(Original.name, Original.Components.Select(t => t.GetType()).ToArray());
}

public class ScriptableObject : Object { }

public class Font : Object { }

public class Texture2D : Object { public int width, height; }

public class Sprite : Object { public static Sprite Create(Texture2D Texture, Rect Rect, Vector2 Pivot) => new Sprite(); }

public class Transform { public void SetParent(Transform Parent, bool WorldPositionStays) { } }

public class GameObject : Object
{
    static List<GameObject> All = [];

    public List<Component> Components;
    public Transform transform = new Transform();

    public GameObject(string Name, params Type[] ComponentTypes)
    {
        name = Name;
        Components = ComponentTypes.Select(t => (Component)Activator.CreateInstance(t)).ToList();
        Components.ForEach(t => t.gameObject = this);
        All.Add(this);
    }

    public GameObject gameObject => this;

    public T GetComponent<T>() => Components.OfType<T>().FirstOrDefault();

    public static GameObject Find(string Name) => All.FirstOrDefault(t => t.name == Name);

    /// <summary>
    /// Unlike Unity, which logs an error when no component has the method, this skips silently;
    /// nothing here calls Awake or Start on its own.
    /// </summary>
    public void SendMessage(string MethodName)
    {
        foreach (Component t in Components)
            t.GetType().GetMethod(MethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(t, null);
    }
}

public class Component : Object
{
    public GameObject gameObject;

    public override string name { get => gameObject.name; set => gameObject.name = value; }

    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }
