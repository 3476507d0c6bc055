// A stand-in for the Unity engine and the game's Android activity with its ad service: hosts, not rebuilt here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum KeyCode
    {
        Backspace,
        Escape
    }

    public static class Input
    {
        internal static KeyCode? pressed;

        public static bool GetKeyDown(KeyCode key)
        {
            return pressed == key;
        }
    }

    public class Object
    {
        public static List<MonoBehaviour> scene = new();

        /// <summary>
        /// Removal here is immediate, unlike Unity, where Destroy takes effect only after the
        /// current Update loop.
        /// </summary>
        public static void Destroy(Object obj)
        {
            scene.RemoveAll(component => component == obj || component.gameObject == obj);
        }

        public static void DontDestroyOnLoad(Object obj)
        {
            // The one scene is never unloaded.
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return scene.Find(component => component is T) as T;
        }
    }

    public class GameObject : Object
    {
        public T AddComponent<T>(Action<T> fields = null) where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            fields?.Invoke(component);
            scene.Add(component);
            // Awake runs after the fields callback here, whereas Unity runs Awake inside
            // AddComponent, before any caller code.
            MonoBehaviour.Send(component, "Awake");
            return component;
        }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject;
        static float time;
        static List<(float due, MonoBehaviour component, string method)> invokes = new();

        public void Invoke(string method, float delay)
        {
            invokes.Add((time + delay, this, method));
        }

        public static void Frame(float seconds, KeyCode? key = null)
        {
            Input.pressed = key;
            time += seconds;
            foreach (MonoBehaviour component in scene.ToArray())
            {
                Send(component, "Update");
            }
            foreach (var invoke in invokes.FindAll(pending => pending.due <= time))
            {
                invokes.Remove(invoke);
                Send(invoke.component, invoke.method);
            }
        }

        // Unity finds Awake, Update and invoked methods by name.
        internal static void Send(MonoBehaviour component, string method)
        {
            // Only non-public methods are found here, unlike Unity, which also calls public Awake,
            // Update and invoked methods.
            component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }

    public class AndroidJavaObject
    {
        public void Call(string method)
        {
            Console.WriteLine(method);
            if (method == "PlayAd")
            {
                // The rewarded ad ends at once.
                AndroidInterface.Get().OnAdPlayed();
            }
        }

        public T Call<T>(string method)
        {
            Console.WriteLine(method);
            return (T)(object)(Environment.GetEnvironmentVariable("CONTACT_US") == "true");
        }

        public T GetStatic<T>(string field)
        {
            return (T)(object)new AndroidJavaObject();
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className)
        {
        }
    }
}
