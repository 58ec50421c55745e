// Stand-in for the engine's static services: Time, Debug, Application, SceneManager, Screen,
// QualitySettings, Input and PlayerPrefs. Nothing opens, quits or changes a display here: what was
// asked is printed and kept for the host to read.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }

        public static float fixedDeltaTime => 0.02f;

        public static float time { get; internal set; }

        public static float timeScale { get; set; } = 1;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);

        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }

        public static string loadedLevelName { get; internal set; } = "";

        /// <summary>The address last handed to OpenURL.</summary>
        public static string openedURL { get; internal set; }

        public static bool quitCalled { get; internal set; }

        // The current scene unloads at the end of the frame; the new one starts empty.
        public static void LoadLevel(int index)
        {
            Debug.Log("Loading level " + index);
            loadedLevel = index;
            EngineHost.loadRequested = true;
        }

        public static void LoadLevel(string name)
        {
            Debug.Log("Loading level " + name);
            loadedLevelName = name;
            EngineHost.loadRequested = true;
        }

        public static void OpenURL(string url)
        {
            Debug.Log("Opening " + url);
            openedURL = url;
        }

        public static void Quit()
        {
            Debug.Log("Quit");
            quitCalled = true;
        }
    }

    public static class Screen
    {
        public static int width { get; private set; }

        public static int height { get; private set; }

        public static bool fullScreen { get; private set; }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }

    public static class QualitySettings
    {
        public static int masterTextureLimit { get; set; }

        public static int antiAliasing { get; set; }
    }

    public static class Input
    {
        public static bool GetButtonDown(string buttonName) => EngineHost.pressed.Contains(buttonName);
    }

    // Kept in memory; Save writes them to the user's config folder, and the first use in a later
    // run reads them back.
    public static class PlayerPrefs
    {
        static readonly string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "unity3d", "Assembly-CSharp", "prefs.txt");
        static Dictionary<string, object> values;

        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, object>();
                if (File.Exists(file))
                    foreach (var line in File.ReadAllLines(file))
                    {
                        string key = line.Substring(2, line.LastIndexOf('\t') - 2), value = line.Substring(line.LastIndexOf('\t') + 1);
                        values[key] = line[0] == 'i' ? int.Parse(value, CultureInfo.InvariantCulture) : (object)float.Parse(value, CultureInfo.InvariantCulture);
                    }
                return values;
            }
        }

        public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;

        public static void SetInt(string key, int value) => Values[key] = value;

        public static float GetFloat(string key, float defaultValue = 0) => Values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;

        public static void SetFloat(string key, float value) => Values[key] = value;

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, Values.Select(p => (p.Value is int ? "i\t" : "f\t") + p.Key + "\t" + ((IFormattable)p.Value).ToString(null, CultureInfo.InvariantCulture)));
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Application.LoadLevel(sceneName);
    }
}
