// Stand-in for Unity's engine, which is not rebuilt here: just the members the plugin, its start
// and its tests call, enough to let the project's code run outside the game.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class MonoBehaviour : Object
    {
    }

    public class GameObject : Object
    {
        public GameObject() { }

        public GameObject(string name) { this.name = name; }

        /// <summary>
        /// Creates the component and calls its Awake, declared in its class or a base class, as
        /// the engine does.
        /// </summary>
        public MonoBehaviour AddComponent(Type componentType)
        {
            var component = (MonoBehaviour)Activator.CreateInstance(componentType);
            for (Type type = componentType; type != null; type = type.BaseType)
            {
                MethodInfo awake = type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
                if (awake != null)
                {
                    awake.Invoke(component, null);
                    break;
                }
            }
            return component;
        }
    }

    /// <summary>
    /// Reads the placeholder bundle: the names of the assets it holds, one a line, each standing
    /// for a blank asset of that name.
    /// </summary>
    public class AssetBundle
    {
        private readonly HashSet<string> assetNames = new HashSet<string>();

        public static AssetBundle LoadFromStream(Stream stream)
        {
            var bundle = new AssetBundle();
            using (var reader = new StreamReader(stream))
            {
                for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                {
                    bundle.assetNames.Add(line);
                }
            }
            return bundle;
        }

        /// <returns>The asset of that name, or null where the bundle holds none.</returns>
        public T LoadAsset<T>(string name) where T : Object, new()
        {
            return assetNames.Contains(name) ? new T { name = name } : null;
        }
    }
}
