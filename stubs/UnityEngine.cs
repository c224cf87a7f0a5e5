/*
 * Stand-in for Unity's engine (UnityEngine and UnityEngine.UI), which cannot be had here. It holds
 * only the members that the mod calls: game objects that carry components, AddComponent calling
 * Awake at once and SendMessage calling a named method (as the first frame does with Start).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        private readonly List<Component> components = new List<Component>();

        public string name;

        public GameObject(string name = "New Game Object")
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : Component
        {
            T component = (T)Activator.CreateInstance(typeof(T), true);
            component.gameObject = this;
            components.Add(component);
            component.Call("Awake");
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public void SendMessage(string methodName)
        {
            foreach (Component component in components.ToArray())
            {
                component.Call(methodName);
            }
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        // Calls the most derived parameterless method of that name, private ones included, as Unity
        // does with its messages; a component without one is passed over.
        internal void Call(string methodName)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type type = GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, flags, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public static class Mathf
    {
        public static int Max(int a, int b)
        {
            return Math.Max(a, b);
        }
    }
}

namespace UnityEngine.UI
{
    // Empty: lets the mod's using directive compile.
    public static class UIPlaceholder
    {
    }
}
