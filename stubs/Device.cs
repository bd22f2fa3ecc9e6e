// Stand-in for Unity's device services (Application, SystemLanguage, PlayerPrefs, AndroidJavaClass,
// AndroidJavaObject): not Unity, only the members that the game's scripts call. The language comes
// from LANG, PlayerPrefs are kept in the file that PLAYERPREFS names, and the Android package
// manager answers from a list of installed packages that the host sets.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum SystemLanguage
    {
        English,
        French,
        Korean,
        Spanish,
        Unknown
    }

    public static class Application
    {
        public static SystemLanguage systemLanguage
        {
            get
            {
                string lang = Environment.GetEnvironmentVariable("LANG") ?? "";
                if (lang.StartsWith("ko"))
                {
                    return SystemLanguage.Korean;
                }
                if (lang.StartsWith("fr"))
                {
                    return SystemLanguage.French;
                }
                if (lang.StartsWith("es"))
                {
                    return SystemLanguage.Spanish;
                }
                return lang.StartsWith("en") ? SystemLanguage.English : SystemLanguage.Unknown;
            }
        }

        /// <summary>
        /// In this stub the URL is only printed, unlike Unity, which opens it with the device's
        /// default handler.
        /// </summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("[open] " + url);
        }
    }

    // Read from the file at first use, and again whenever PLAYERPREFS names another file; each Set
    // writes the file.
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private static string loadedPath;

        private static string Path
        {
            get { return Environment.GetEnvironmentVariable("PLAYERPREFS") ?? System.IO.Path.Combine(System.IO.Path.GetTempPath(), "game-playerprefs.txt"); }
        }

        public static bool HasKey(string key)
        {
            return Values().ContainsKey(key);
        }

        public static string GetString(string key)
        {
            return Values().TryGetValue(key, out string value) ? value : "";
        }

        public static int GetInt(string key)
        {
            return int.TryParse(GetString(key), out int value) ? value : 0;
        }

        /// <summary>
        /// Every Set here rewrites the whole file, while Unity writes its prefs on PlayerPrefs.Save
        /// or when the application quits.
        /// </summary>
        public static void SetString(string key, string value)
        {
            Values()[key] = value;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in values)
            {
                lines.Add(pair.Key + "\t" + pair.Value);
            }
            File.WriteAllLines(loadedPath, lines);
        }

        public static void SetInt(string key, int value)
        {
            SetString(key, value.ToString());
        }

        private static Dictionary<string, string> Values()
        {
            if (loadedPath != Path)
            {
                loadedPath = Path;
                values.Clear();
                if (File.Exists(loadedPath))
                {
                    foreach (string line in File.ReadAllLines(loadedPath))
                    {
                        string[] pair = line.Split('\t');
                        values[pair[0]] = pair[1];
                    }
                }
            }
            return values;
        }
    }

    public class AndroidJavaObject
    {
        // Set by the host: the packages installed on the device.
        public static readonly List<string> installedPackages = new List<string>();
        private readonly string kind;

        internal AndroidJavaObject(string kind)
        {
            this.kind = kind;
        }

        /// <summary>
        /// This stub answers only these two calls and throws NotSupportedException for any other;
        /// Unity forwards every call to Java through JNI.
        /// </summary>
        public T Call<T>(string methodName, params object[] args) where T : AndroidJavaObject
        {
            if (kind == "activity" && methodName == "getPackageManager")
            {
                return (T)new AndroidJavaObject("packageManager");
            }
            if (kind == "packageManager" && methodName == "getLaunchIntentForPackage")
            {
                return installedPackages.Contains((string)args[0]) ? (T)new AndroidJavaObject("intent") : null;
            }
            throw new NotSupportedException(kind + "." + methodName);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        /// <summary>
        /// Only currentActivity is known here; Unity reads any static Java field.
        /// </summary>
        public T GetStatic<T>(string fieldName) where T : AndroidJavaObject
        {
            if (fieldName != "currentActivity")
            {
                throw new NotSupportedException(fieldName);
            }
            return (T)new AndroidJavaObject("activity");
        }
    }
}
