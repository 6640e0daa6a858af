// Stand-in for Unity's static services (GUI, Screen, Time, Input, Application, PlayerPrefs, Debug): only what the scripts call.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        public static GUISkin skin;

        public static void DrawTexture(Rect position, Texture image)
        {
            Engine.drawn.Add(image.name + " " + position);
        }

        // True for the first button of this OnGUI pass whose rect holds the frame's click.
        public static bool Button(Rect position, Texture image)
        {
            Engine.drawn.Add("button " + image.name + " " + position);
            if (Engine.click == null || !position.Contains(Engine.click.Value.x, Engine.click.Value.y))
                return false;
            Engine.click = null;
            return true;
        }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1280 by 720, whereas Unity reports the real screen size.
        /// </summary>
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        /// <summary>
        /// Always one sixtieth of a second, whereas Unity's value varies with each frame.
        /// </summary>
        public static float deltaTime { get { return 1f / 60f; } }
    }

    public enum TouchPhase { Began }

    public struct Touch
    {
        public TouchPhase phase;
    }

    public enum KeyCode { Escape, UpArrow }

    public static class Input
    {
        public static Touch[] touches { get { return new Touch[Engine.touches]; } }
        public static bool GetKeyDown(KeyCode key) { return Engine.keys.Contains(key); }
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }
        public static string loadedLevelName { get; internal set; }

        // The scene is changed at the end of the frame.
        public static void LoadLevel(int index)
        {
            if (index < 0 || index >= Engine.buildList.Count)
                Debug.Log("Scene " + index + " is not in the build list");
            else
                Engine.levelToLoad = index;
        }

        public static void LoadLevel(string name)
        {
            int index = Engine.buildList.FindIndex(s => string.Equals(s.Key, name, System.StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                Debug.Log("Scene '" + name + "' is not in the build list");
            else
                LoadLevel(index);
        }

        public static void Quit()
        {
            System.Console.WriteLine("Application.Quit");
            Engine.quit = true;
        }
    }

    // Kept for the run only; an unset key reads 0.
    public static class PlayerPrefs
    {
        internal static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>();
        public static int GetInt(string key) { int v; return values.TryGetValue(key, out v) ? v : 0; }
        public static void SetInt(string key, int value) { values[key] = value; }
    }

    public static class Debug
    {
        public static void Log(object message) { System.Console.WriteLine(message); }
    }
}
