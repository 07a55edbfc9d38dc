// Stand-in for the Unity engine (UnityEngine), which can't be had here: only the members that the
// scripts, the example and the tests call. There is no scene, frame loop or renderer: a
// GameObject is a flat list of components, and showing one calls their OnEnable as Unity does.
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Reflection;

namespace UnityEngine
{
    [System.AttributeUsage(System.AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : System.Attribute
    {
        public readonly string header;
        public HeaderAttribute(string header) { this.header = header; }
    }

    public class GameObject
    {
        private readonly List<Component> components = new List<Component>();

        public string name;
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }
        public GameObject gameObject => this;

        // A new object starts active, as in Unity.
        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        // Adding a component calls nothing: a scene sets its fields first, then shows the object.
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (var component in components)
                if (component is T found) return found;
            return default;
        }

        // Showing an inactive object calls each component's OnEnable, public or private.
        public void SetActive(bool value)
        {
            bool shown = value && !activeSelf;
            activeSelf = value;
            if (!shown) return;
            foreach (var component in components.ToArray())
            {
                var onEnable = component.GetType().GetMethod("OnEnable",
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, System.Type.EmptyTypes);
                onEnable?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component
    {
        public Vector3 localScale = Vector3.one;
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero => new Vector3(0, 0, 0);
        public static Vector3 one => new Vector3(1, 1, 1);
        public override string ToString() => $"({x}, {y}, {z})";
    }

    // A picture; here only a named blank placeholder.
    public class Sprite
    {
        public string name;
    }

    public static class Debug
    {
        public static void LogError(object message) => System.Console.Error.WriteLine(message);
    }

    public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

    public enum RuntimePlatform { OSXPlayer, WindowsPlayer, WindowsEditor, Android, LinuxPlayer }

    // Both start from this machine and are settable, so a caller can play an offline device or an
    // Android phone.
    public static class Application
    {
        public static NetworkReachability internetReachability { get; set; } =
            NetworkInterface.GetIsNetworkAvailable() ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;

        public static RuntimePlatform platform { get; set; } =
            System.OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer
            : System.OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer
            : RuntimePlatform.LinuxPlayer;
    }
}
