// Stands in for the Unity engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class SerializeField : Attribute
    {
    }

    public class GameObject
    {
        public bool activeSelf;

        public void SetActive(bool value) => activeSelf = value;
    }

    public static class Application
    {
        public static void OpenURL(string url) => Console.WriteLine(url);
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Prefs live only in memory and Save is empty, unlike Unity, which writes them to disk.
        /// </summary>
        private static Dictionary<string, object> _prefs = new Dictionary<string, object>();

        public static bool HasKey(string key) => _prefs.ContainsKey(key);

        public static string GetString(string key) => _prefs.GetValueOrDefault(key) as string ?? string.Empty;

        public static void SetString(string key, string value) => _prefs[key] = value;

        public static int GetInt(string key) => _prefs.GetValueOrDefault(key) is int value ? value : 0;

        public static void SetInt(string key, int value) => _prefs[key] = value;

        public static void Save()
        {
        }
    }
}

namespace UnityEngine.UI
{
}
