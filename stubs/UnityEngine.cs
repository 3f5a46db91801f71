// A plain stand-in for the Unity engine, which does not run here: only the members that the
// scripts in src/ and the start in example/ call. No rendering, timing or frame loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
    public class Component {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component {
    }

    public class GameObject {
        readonly List<Component> components = new List<Component>();

        /// <summary>
        /// Adds the component and runs its Awake, as the engine does.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            Call(component, "Awake");
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Calls the method of that name, private ones included, on each component that has one.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var component in components) {
                Call(component, methodName);
            }
        }

        static void Call(Component component, string methodName)
        {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            component.GetType().GetMethod(methodName, flags, Type.EmptyTypes)?.Invoke(component, null);
        }
    }

    /// <summary>
    /// Keeps its values in a plain text file beside the running program, one "key\tvalue" a line,
    /// read once at start and written at each change, so that they are there at the next start.
    /// </summary>
    public static class PlayerPrefs {
        static readonly string file = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");

        static readonly Dictionary<string, string> values = Load();

        static Dictionary<string, string> Load()
        {
            var stored = new Dictionary<string, string>();
            if (File.Exists(file)) {
                foreach (var line in File.ReadAllLines(file)) {
                    var pair = line.Split('\t', 2);
                    stored[pair[0]] = pair[1];
                }
            }
            return stored;
        }

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public static string GetString(string key)
        {
            return values.GetValueOrDefault(key, "");
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
            File.WriteAllLines(file, values.Select(pair => pair.Key + "\t" + pair.Value));
        }

        public static void DeleteAll()
        {
            values.Clear();
            File.Delete(file);
        }
    }

    public enum WrapMode { Default, Once, Loop }

    /// <summary>
    /// A blank placeholder: no animation art is here.
    /// </summary>
    public class AnimationClip {
    }

    public class AnimationState {
        public WrapMode wrapMode;
    }

    public class Animation : Component {
        readonly List<(string name, AnimationState state)> clips = new List<(string, AnimationState)>();

        public bool isPlaying { get; private set; }

        public AnimationState this[string name] {
            get { return clips.FirstOrDefault(clip => clip.name == name).state; }
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            clips.Add((newName, new AnimationState()));
        }

        /// <summary>
        /// Plays the first clip added.
        /// </summary>
        public void Play()
        {
            isPlaying = clips.Count > 0;
        }
    }
}

namespace UnityEngine.UI {
    public class Text : MonoBehaviour {
        public string text;
    }
}

namespace UnityEngine.SceneManagement {
    public static class SceneManager {
        /// <summary>
        /// No scenes are here: the name of the last scene loaded, for the start and the tests.
        /// </summary>
        public static string loadedScene;

        public static void LoadScene(string sceneName)
        {
            loadedScene = sceneName;
        }
    }
}
