// Stand-in for the Unity engine (UnityEngine): time, stored settings, input, the application and the
// other static services the game's scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1;
    }

    // Kept in memory: a first launch starts empty. A key holds one type; read as another it gives the default.
    public static class PlayerPrefs
    {
        internal static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>();
        public static IReadOnlyDictionary<string, object> All => values;
        public static int GetInt(string key) => values.TryGetValue(key, out var v) && v is int i ? i : 0;
        public static void SetInt(string key, int value) => values[key] = value;
        public static float GetFloat(string key) => values.TryGetValue(key, out var v) && v is float f ? f : 0;
        public static void SetFloat(string key, float value) => values[key] = value;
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
