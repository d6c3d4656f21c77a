// Stand-in for Unity's small services: Time, Debug, PlayerPrefs (kept in a file the host names),
// Application.systemLanguage and the inspector attributes the scripts carry.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Time reads the engine's scaled clock. PlayerPrefs keeps strings in memory and writes
    /// key=value lines only in Save, and the attribute and placeholder types carry no behaviour.
    /// </summary>
    public static class Time
    {
        public static float deltaTime { get; internal set; } = Engine.FrameTime;
        public static float time => (float)Engine.now;
        public static float timeScale { get; set; } = 1;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        static string path;

        /// <summary>Host side: the file that keeps progress between runs; setting it loads the file.</summary>
        public static string FilePath
        {
            get => path;
            set
            {
                path = value;
                values.Clear();
                if (File.Exists(path))
                    foreach (var line in File.ReadAllLines(path).Where(l => l.Contains('=')))
                        values[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
            }
        }

        /// <summary>Host side: every stored key and value.</summary>
        public static IEnumerable<KeyValuePair<string, string>> All => values.OrderBy(v => v.Key);

        internal static void Clear() { path = null; values.Clear(); }

        public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out var v) && int.TryParse(v, out int i) ? i : defaultValue;
        public static void SetInt(string key, int value) => values[key] = value.ToString(CultureInfo.InvariantCulture);
        public static string GetString(string key, string defaultValue = "") => values.TryGetValue(key, out var v) ? v : defaultValue;
        public static void SetString(string key, string value) => values[key] = value;
        public static void Save()
        {
            if (path != null) File.WriteAllLines(path, values.Select(v => v.Key + "=" + v.Value));
        }
    }

    public enum SystemLanguage { English, Turkish, Spanish, French, German, Portuguese, Italian, Finnish, Swedish, Russian, Unknown }

    public static class Application
    {
        static readonly string[] codes = { "en", "tr", "es", "fr", "de", "pt", "it", "fi", "sv", "ru" };

        /// <summary>The language of the current UI culture.</summary>
        public static SystemLanguage systemLanguage
        {
            get
            {
                int i = Array.IndexOf(codes, CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
                return i < 0 ? SystemLanguage.Unknown : (SystemLanguage)i;
            }
        }
    }

    public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    public class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }
    /// <summary>
    /// The required type is ignored, so adding this component does not add the required one, as
    /// Unity's AddComponent does.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponentAttribute : Attribute { public RequireComponentAttribute(Type type) { } }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object { }
}

namespace UnityEngine.Events
{
    public class UnityEvent { }
}
