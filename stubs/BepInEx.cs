/*
 * Stand-in for BepInEx, the loader that runs the plug-in inside the game, which cannot be had here:
 * the plug-in base class and the attributes that declare a plug-in to the loader.
 */
using System;
using UnityEngine;

namespace BepInEx
{
    public abstract class BaseUnityPlugin : MonoBehaviour
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependencyAttribute : Attribute
    {
        public BepInDependencyAttribute(string dependencyGUID)
        {
            DependencyGUID = dependencyGUID;
        }

        public string DependencyGUID { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPluginAttribute : Attribute
    {
        public BepInPluginAttribute(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
            this.Version = Version;
        }

        public string GUID { get; }
        public string Name { get; }
        public string Version { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInProcessAttribute : Attribute
    {
        public BepInProcessAttribute(string processName)
        {
            ProcessName = processName;
        }

        public string ProcessName { get; }
    }
}
