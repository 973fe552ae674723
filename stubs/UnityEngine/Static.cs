// Stand-in for the Unity engine (UnityEngine): time, stored settings, input, the application and the
// other static services the game's scripts call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1;
    }

    // Kept in a file the host names, read at the start and written at each change, as a device keeps them;
    // with none named, in memory only. A key holds one type; read as another it gives the default.
    public static class PlayerPrefs
    {
        internal static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>();
        static string file;
        public static IReadOnlyDictionary<string, object> All => values;
        public static int GetInt(string key) => values.TryGetValue(key, out var v) && v is int i ? i : 0;
        public static void SetInt(string key, int value) => Set(key, value);
        public static float GetFloat(string key) => values.TryGetValue(key, out var v) && v is float f ? f : 0;
        public static void SetFloat(string key, float value) => Set(key, value);

        // Starts from the values in that file (none if it doesn't exist yet), or from none with no file.
        public static void Keep(string path)
        {
            values.Clear();
            file = path;
            if (path == null) return;
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path)));
            if (!System.IO.File.Exists(path)) return;
            foreach (var line in System.IO.File.ReadAllLines(path))
            {
                var p = line.Split('\t');
                values[p[0]] = p[1] == "int" ? int.Parse(p[2], CultureInfo.InvariantCulture) : (object)float.Parse(p[2], CultureInfo.InvariantCulture);
            }
        }

        // Only a change is written: the car's drive state is set again on every physics step.
        static void Set(string key, object value)
        {
            if (values.TryGetValue(key, out var old) && old.Equals(value)) return;
            values[key] = value;
            if (file == null) return;
            System.IO.File.WriteAllLines(file, values.Select(v => v.Key + "\t" + (v.Value is int ? "int" : "float") + "\t" +
                ((IFormattable)v.Value).ToString(null, CultureInfo.InvariantCulture)));
        }
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Engine.key == key;
    }

    public static class Application
    {
        public static int loadedLevel => Engine.loadedLevel;
        public static void LoadLevel(string name) => Engine.LoadLater(Engine.Scenes.FindIndex(s => s.name == name));
        public static void LoadLevel(int index) => Engine.LoadLater(index);
        public static void OpenURL(string url) => Engine.Print("open URL: " + url);

        public static void Quit()
        {
            Engine.Print("application quit");
            Engine.Quit = true;
        }
    }

    public static class Resources
    {
        public static Object Load(string path) => Engine.Resources.TryGetValue(path, out var o) ? o : null;
    }

    // The social platform's own screens are outside the game: each call prints what it would show.
    public static class Social
    {
        public static void ShowLeaderboardUI() => Engine.Print("social: leaderboard UI shown");
        public static void ShowAchievementsUI() => Engine.Print("social: achievements UI shown");
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute { }
}
