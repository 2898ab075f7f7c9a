// Part of the Xamarin.Essentials stand-in: a small key/value file in the app's data folder, which keeps
// Preferences and SecureStorage. The folder is BRAVALIN_DATA_DIR when the host sets it, else a BravaLin
// folder under the user's local application data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Xamarin.Essentials
{
    internal class AppDataFile
    {
        private readonly string fileName;

        public AppDataFile(string fileName)
        {
            this.fileName = fileName;
        }

        private string FilePath
        {
            get
            {
                var folder = Environment.GetEnvironmentVariable("BRAVALIN_DATA_DIR");
                if (string.IsNullOrEmpty(folder))
                {
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BravaLin");
                }
                return Path.Combine(folder, fileName);
            }
        }

        /// <summary>
        /// Values by group name, then by key.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> Read()
        {
            var path = FilePath;
            return File.Exists(path)
                ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(path))
                : new Dictionary<string, Dictionary<string, string>>();
        }

        public void Write(Dictionary<string, Dictionary<string, string>> values)
        {
            var path = FilePath;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonSerializer.Serialize(values));
        }

        public string Get(string group, string key)
        {
            lock (this)
            {
                return Read().TryGetValue(group ?? "", out var values) && values.TryGetValue(key, out var value) ? value : null;
            }
        }

        public void Set(string group, string key, string value)
        {
            lock (this)
            {
                var all = Read();
                if (!all.TryGetValue(group ?? "", out var values))
                {
                    all[group ?? ""] = values = new Dictionary<string, string>();
                }
                if (value == null)
                {
                    values.Remove(key);
                }
                else
                {
                    values[key] = value;
                }
                Write(all);
            }
        }
    }
}
