// Stand-in for the Unity engine: only the members that the game's scripts and the host in example/ call.
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
        public T GetComponent<T>() where T : MonoBehaviour => gameObject.GetComponent<T>();
    }

    public class GameObject
    {
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
        public T GetComponent<T>() where T : MonoBehaviour => components.Find(component => component is T) as T;
        // Calls the named method, private ones too, on each component that has it.
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }

    public static class Input
    {
        // The keyboard is a device: the host sets the key pressed in this frame.
        public static string teclaPulsada;
        public static bool GetKeyDown(string name) => name == teclaPulsada;
    }

    public static class Random
    {
        private static readonly System.Random generador = new System.Random();
        // The maximum is exclusive, as in Unity's int overload.
        public static int Range(int minInclusive, int maxExclusive) => generador.Next(minInclusive, maxExclusive);
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }

    public static class Application
    {
        public static string persistentDataPath = System.Environment.CurrentDirectory;
    }

    public static class JsonUtility
    {
        public static string ToJson(object obj) => JsonConvert.SerializeObject(obj);
        // Nested objects are filled in place; an empty string leaves the object as it is.
        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            if (json != "") JsonConvert.PopulateObject(json, objectToOverwrite);
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public class UnityEvent
    {
        private UnityAction calls;
        public void AddListener(UnityAction call) => calls += call;
        public void Invoke() => calls?.Invoke();
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }
    public class Button : MonoBehaviour
    {
        public Events.UnityEvent onClick = new Events.UnityEvent();
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }
    public static class SceneManager
    {
        private static Scene activeScene;
        public static void LoadScene(string sceneName)
        {
            Debug.Log(sceneName + " loaded");
            activeScene.name = sceneName;
        }
        public static Scene GetActiveScene() => activeScene;
    }
}
