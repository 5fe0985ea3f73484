// Stand-in for the Unity engine, not the engine: only the members the two scripts use,
// and AddComponent, which creates a component and calls its Awake as Unity does.
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }

        // The stand-in loads no scenes, so there is nothing to keep alive.
        public static void DontDestroyOnLoad(GameObject target) { }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}
