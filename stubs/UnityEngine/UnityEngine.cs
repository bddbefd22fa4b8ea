// Stand-in for the Unity engine: only the members this project calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Lacks Unity's overloaded null comparison.
    /// </summary>
    public class ScriptableObject
    {
    }

    public class SerializeField : Attribute
    {
    }

    public static class Resources
    {
        public static readonly Dictionary<string, ScriptableObject> Assets = new();

        public static T Load<T>(string path) where T : ScriptableObject
        {
            return Assets.GetValueOrDefault(path) as T;
        }
    }
}
