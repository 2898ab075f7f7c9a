using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace BravaLin.Models.Core
{
    /// <summary>
    /// The app's key/value settings. Values are kept as invariant-culture text in memory; Commit
    /// writes them to settings/settings.json in the app's data folder (the folder FileLoader's
    /// non-cache files use) and Load reads them back.
    /// </summary>
    public static class Settings
    {
        private static string FilePath => Path.Combine(FileSystem.AppDataDirectory, "settings", "settings.json");

        private static readonly object locker = new object();
        private static Dictionary<string, string> values = new Dictionary<string, string>();

        public static void Load()
        {
            var loaded = File.Exists(FilePath) ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(FilePath)) : null;
            lock (locker)
            {
                values = loaded ?? new Dictionary<string, string>();
            }
        }

        public static void Commit()
        {
            string text;
            lock (locker)
            {
                text = JsonConvert.SerializeObject(values);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, text);
        }

        public static void Set<T>(string key, T value)
        {
            lock (locker)
            {
                values[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// A value equal to defaultValue removes the key instead of storing it.
        /// </summary>
        public static void Set<T>(string key, T value, T defaultValue)
        {
            if (Equals(value, defaultValue))
                Remove(key);
            else
                Set(key, value);
        }

        public static T Get<T>(string key, T defaultValue)
        {
            lock (locker)
            {
                if (!values.TryGetValue(key, out var text))
                    return defaultValue;
                try
                {
                    return (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    return defaultValue;
                }
            }
        }

        public static int GetInt(string key, int defaultValue = 0) => Get(key, defaultValue);

        public static double GetDouble(string key, double defaultValue = 0) => Get(key, defaultValue);

        public static bool GetBool(string key, bool defaultValue = false) => Get(key, defaultValue);

        public static string GetString(string key, string defaultValue = null) => Get(key, defaultValue);

        public static bool HasKey(string key)
        {
            lock (locker)
            {
                return values.ContainsKey(key);
            }
        }

        public static void Remove(string key)
        {
            lock (locker)
            {
                values.Remove(key);
            }
        }

        /// <summary>
        /// One "key: value" line per setting, sorted by key.
        /// </summary>
        public static string GetAll()
        {
            lock (locker)
            {
                return string.Join("\n", values.OrderBy(x => x.Key, StringComparer.Ordinal).Select(x => x.Key + ": " + x.Value));
            }
        }
    }
}
