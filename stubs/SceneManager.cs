// Stands in for the Unity engine: loading a scene that the host registered by name.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

        // Stand-in only: build makes the scene's objects and sets their fields, as the editor saved them.
        public static void Register(string sceneName, Action build)
        {
            scenes[sceneName] = build;
        }

        // Unloads every live object and its coroutines, builds the scene, then calls Awake on every script, then Start.
        public static void LoadScene(string sceneName)
        {
            GameObject.live.Clear();
            Time.waiting.Clear();
            scenes[sceneName]();
            List<Component> scripts = new List<Component>();
            foreach (GameObject obj in GameObject.live)
            {
                scripts.AddRange(obj.components.FindAll(c => c is MonoBehaviour));
            }
            Call(scripts, "Awake");
            Call(scripts, "Start");
        }

        static void Call(List<Component> scripts, string message)
        {
            foreach (Component script in scripts)
            {
                MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(script, null);
            }
        }
    }
}
