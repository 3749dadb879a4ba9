// Stand-in for Unity (UnityEngine): not the engine. PlayerPrefs keep keys in memory and Save writes them
// to a plain text file, one key a line; LoadLevel only records the scene and ends what it had queued.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

    public static class PlayerPrefs {

        public static string path = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
        static Dictionary<string, object> keys = new Dictionary<string, object>();

        public static int GetInt(string key)
        {
            return keys.TryGetValue(key, out object value) ? (int)value : 0;
        }

        public static float GetFloat(string key)
        {
            return keys.TryGetValue(key, out object value) ? (float)value : 0f;
        }

        public static string GetString(string key)
        {
            return keys.TryGetValue(key, out object value) ? (string)value : "";
        }

        public static void SetInt(string key, int value)
        {
            keys[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            keys[key] = value;
        }

        public static void SetString(string key, string value)
        {
            keys[key] = value;
        }

        public static void Save()
        {
            File.WriteAllLines(path, keys.OrderBy(pair => pair.Key).Select(pair => pair.Key + "=" + pair.Value));
        }

        public static void DeleteAll()
        {
            keys.Clear();
        }
    }

    public static class Random {

        static System.Random random = new System.Random();

        // a <= x < b, a > b 이면 둘을 바꾼다.
        public static int Range(int a, int b)
        {
            return a > b ? random.Next(b, a) : random.Next(a, b);
        }
    }

    public static class Application {

        public static string loadedLevelName;

        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Time.queue.Clear();
        }
    }
}
