// Stand-in for the Unity engine: only the members this project calls. What the engine would
// show is printed as one line on standard output.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public static implicit operator bool(Object o)
        {
            // This only tests for null, while Unity also gives false for an object that has been
            // destroyed.
            return o != null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public bool active = true;

        public Animation animation
        {
            get { return gameObject.GetComponent<Animation>(); }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour { }

    public class Transform : Component { }

    public class Animation : Behaviour
    {
        public void CrossFade(string animation, float fadeLength)
        {
            Console.WriteLine("CrossFade " + animation + " " + fadeLength);
        }
    }

    /// <summary>
    /// A new object here starts with no components, whereas Unity's always carries a Transform.
    /// </summary>
    public class GameObject : Object
    {
        private List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.Find(c => c is T) as T;
        }

        /// <summary>
        /// When no component has the method, nothing happens here, where Unity by default logs an
        /// error.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (Component component in components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                    method.Invoke(component, null);
            }
        }
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        public static KeyCode? heldKey;

        public static bool GetKey(KeyCode key)
        {
            return heldKey == key;
        }
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
        }

        public static void LoadLevel(string name)
        {
            Console.WriteLine("LoadLevel " + name);
        }

        public static void Quit()
        {
            Console.WriteLine("Quit");
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour { }
}
