// Stand-in for the Unity engine: only what the scripts call.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        /// <summary>
        /// Removes at once, unlike Unity, which defers destruction to the end of the current frame.
        /// </summary>
        public static void Destroy(GameObject obj) => GameObject.Scene.Remove(obj);
    }

    public class GameObject
    {
        public static readonly List<GameObject> Scene = new();
        private readonly string name;
        private bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            Scene.Add(this);
        }

        public static GameObject Find(string name) => Scene.Find(obj => obj.activeSelf && obj.name == name);

        public void SetActive(bool value) => activeSelf = value;
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> Ints = new();

        public static int GetInt(string key, int defaultValue) => Ints.GetValueOrDefault(key, defaultValue);

        public static void SetInt(string key, int value) => Ints[key] = value;
    }
}
