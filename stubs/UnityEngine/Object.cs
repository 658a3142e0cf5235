// Stand-in for the Unity engine: only the members that this project's code calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Base of every engine object. Objects stay alive for the whole run, as if the scene never changed.
    /// </summary>
    public class Object
    {
        private static readonly List<Object> objects = new List<Object>();

        public Object()
        {
            objects.Add(this);
        }

        public static implicit operator bool(Object exists)
        {
            return !ReferenceEquals(exists, null);
        }

        public static Object FindObjectOfType(Type type)
        {
            return objects.Find(type.IsInstanceOfType);
        }

        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    public sealed class GameObject : Object
    {
        public string name;

        public Object AddComponent(Type componentType)
        {
            return (Object)Activator.CreateInstance(componentType);
        }
    }
}
