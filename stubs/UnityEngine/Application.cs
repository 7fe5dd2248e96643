// Stand-in for the Unity engine (UnityEngine): Application, Time, Debug, Screen, SystemInfo, Input and
// PlayerPrefs. The player settings are plain settable properties that the start program (or a test) sets.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace UnityEngine
{
    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

    public enum RuntimePlatform { Android = 11 }

    public static class SleepTimeout { public const int NeverSleep = -1; internal const int SystemSetting = -2; }

    public static class Application
    {
        static string s_DataPath, s_PersistentDataPath;

        /// <summary>False unless set: the game then reads its tables through Resources.</summary>
        public static bool isEditor { get; set; }
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;
        public static string version { get; set; } = "1.0";
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static bool runInBackground { get; set; }
        public static int targetFrameRate { get; set; } = -1;

        /// <summary>The project's Assets folder; Resources.Load reads dataPath/Resources. Default: the first
        /// "Assets" folder holding a "Resources" folder, searching upward from the current directory and then
        /// from the program's directory; else ./Assets.</summary>
        public static string dataPath
        {
            get { return s_DataPath ?? (s_DataPath = FindAssets()); }
            set { s_DataPath = value; }
        }
        /// <summary>Default: &lt;local application data&gt;/unity-standin/persistent (created on first use).</summary>
        public static string persistentDataPath
        {
            get
            {
                if (s_PersistentDataPath == null)
                {
                    string baseDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                    if (string.IsNullOrEmpty(baseDir)) baseDir = Path.GetTempPath();
                    s_PersistentDataPath = Path.Combine(baseDir, "unity-standin", "persistent");
                    Directory.CreateDirectory(s_PersistentDataPath);
                }
                return s_PersistentDataPath;
            }
            set { s_PersistentDataPath = value; }
        }

        static string FindAssets()
        {
            foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                    if (Directory.Exists(Path.Combine(d.FullName, "Assets", "Resources"))) return Path.Combine(d.FullName, "Assets");
            return Path.Combine(Directory.GetCurrentDirectory(), "Assets");
        }

        /// <summary>Ends the frame loop after the current frame (EngineLoop.Run returns).</summary>
        public static void Quit() { Scene.s_Quit = true; }

        /// <summary>Opens nothing; the URL is logged.</summary>
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }
    }

    public static class Time
    {
        static readonly Stopwatch s_Clock = Stopwatch.StartNew();
        static float s_Time, s_DeltaTime;
        static int s_FrameCount;

        public static float time { get { return s_Time; } }
        public static float deltaTime { get { return s_DeltaTime; } }
        public static float timeScale { get; set; } = 1f;
        internal static int frameCount { get { return s_FrameCount; } }
        public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }

        internal static void Advance(float seconds)
        {
            s_FrameCount++;
            s_DeltaTime = seconds * timeScale;
            s_Time += s_DeltaTime;
        }
        internal static void ResetClock() { s_Time = s_DeltaTime = 0f; s_FrameCount = 0; timeScale = 1f; s_Clock.Restart(); }
    }

    /// <summary>Writes to the console. EnableLog (the game's switch) silences Log and LogWarning.</summary>
    public static class Debug
    {
        public static bool EnableLog { get; set; } = true;
        public static void Log(object message) { if (EnableLog) Console.WriteLine(message); }
        public static void LogWarning(object message) { if (EnableLog) Console.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.WriteLine("Error: " + message); }
    }

    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public static class SystemInfo
    {
        /// <summary>Default: a stable id made from the machine and user names.</summary>
        public static string deviceUniqueIdentifier { get; set; } = MakeId();
        public static string operatingSystem { get; set; } = Environment.OSVersion.ToString();

        static string MakeId()
        {
            byte[] hash = System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
            return Convert.ToHexString(hash).ToLowerInvariant();
        }
    }

    /// <summary>No device input: no key is ever released and the device lies still.</summary>
    public static class Input
    {
        public static Vector3 acceleration { get { return Vector3.zero; } }
        public static bool GetKeyUp(string name) { return false; }
        // There is no pointer device: the mouse stays at the origin with no button down.
        public static Vector3 mousePosition { get { return Vector3.zero; } }
        public static bool GetMouseButton(int button) { return false; }
        public static bool GetMouseButtonDown(int button) { return false; }
        public static bool GetMouseButtonUp(int button) { return false; }
    }

    /// <summary>String preferences kept in a JSON file, written on every change.</summary>
    public static class PlayerPrefs
    {
        static string s_FilePath;
        static Dictionary<string, string> s_Values;

        /// <summary>Default: persistentDataPath/PlayerPrefs.json. Setting it reloads the values.</summary>
        public static string FilePath
        {
            get { return s_FilePath ?? Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); }
            set { s_FilePath = value; s_Values = null; }
        }

        static Dictionary<string, string> Values
        {
            get
            {
                if (s_Values == null)
                {
                    s_Values = new Dictionary<string, string>();
                    if (File.Exists(FilePath))
                        s_Values = System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) ?? s_Values;
                }
                return s_Values;
            }
        }

        static void Save()
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(FilePath));
            Directory.CreateDirectory(dir);
            File.WriteAllText(FilePath, System.Text.Json.JsonSerializer.Serialize(Values));
        }

        public static string GetString(string key) { return Values.TryGetValue(key, out string v) ? v : ""; }
        public static void SetString(string key, string value) { Values[key] = value; Save(); }
        public static void DeleteKey(string key) { if (Values.Remove(key)) Save(); }
    }
}
