// Stands in for Realm's Realm class (the Realm package is not served here): an object store kept in the
// file the configuration names. GetInstance reads the file; Write runs the changes on the file's latest content
// and saves them (as JSON); reads and writes of the files take turns.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace Realms
{
    public class Realm : IDisposable
    {
        private readonly RealmConfiguration config;

        /// <summary>
        /// Stored objects by their type's assembly-qualified name.
        /// </summary>
        private readonly Dictionary<string, List<RealmObject>> objects = new Dictionary<string, List<RealmObject>>();

        /// <summary>
        /// One reader or writer of the files at a time, as Realm serializes its transactions.
        /// </summary>
        private static readonly object fileLock = new object();

        private Realm(RealmConfiguration config)
        {
            this.config = config;
            Load();
        }

        private void Load()
        {
            lock (fileLock)
            {
                objects.Clear();
                if (File.Exists(config.DatabasePath))
                {
                    var stored = JsonSerializer.Deserialize<Dictionary<string, List<JsonElement>>>(File.ReadAllText(config.DatabasePath));
                    foreach (var entry in stored)
                    {
                        var type = Type.GetType(entry.Key, true);
                        objects[entry.Key] = entry.Value.Select(e => (RealmObject)e.Deserialize(type)).ToList();
                    }
                }
            }
        }

        public static Realm GetInstance(RealmConfiguration config)
        {
            return new Realm(config);
        }

        /// <summary>
        /// Writes the file again from its content, leaving nothing unused in it.
        /// </summary>
        public static bool Compact(RealmConfiguration config)
        {
            new Realm(config).Save();
            return true;
        }

        /// <summary>
        /// Runs the changes on the latest content and saves them; if the action throws nothing is saved.
        /// </summary>
        public void Write(Action action)
        {
            lock (fileLock)
            {
                Load();
                action();
                Save();
            }
        }

        public IQueryable<T> All<T>() where T : RealmObject
        {
            return List(typeof(T)).Cast<T>().ToList().AsQueryable();
        }

        public T Find<T>(long? primaryKey) where T : RealmObject
        {
            var key = PrimaryKey(typeof(T));
            return List(typeof(T)).Cast<T>().FirstOrDefault(o => Equals(Convert.ToInt64(key.GetValue(o)), primaryKey));
        }

        /// <summary>
        /// Without update, an object whose primary key is already stored is refused; with update it
        /// replaces the stored one.
        /// </summary>
        public T Add<T>(T obj, bool update = false) where T : RealmObject
        {
            var list = List(obj.GetType());
            var key = PrimaryKey(obj.GetType());
            var existing = key == null ? null : list.FirstOrDefault(o => Equals(key.GetValue(o), key.GetValue(obj)));
            if (existing != null)
            {
                if (!update)
                {
                    throw new InvalidOperationException("An object with primary key " + key.GetValue(obj) + " is already stored.");
                }
                list.Remove(existing);
            }
            list.Add(obj);
            return obj;
        }

        public void Remove(RealmObject obj)
        {
            List(obj.GetType()).Remove(obj);
        }

        public void Dispose()
        {
        }

        private List<RealmObject> List(Type type)
        {
            if (!objects.TryGetValue(type.AssemblyQualifiedName, out var list))
            {
                objects[type.AssemblyQualifiedName] = list = new List<RealmObject>();
            }
            return list;
        }

        private static PropertyInfo PrimaryKey(Type type)
        {
            return type.GetProperties().FirstOrDefault(p => p.GetCustomAttribute<PrimaryKeyAttribute>() != null);
        }

        private void Save()
        {
            var stored = objects.ToDictionary(e => e.Key, e => e.Value.Select(o => JsonSerializer.SerializeToElement(o, o.GetType())).ToList());
            lock (fileLock)
            {
                File.WriteAllText(config.DatabasePath, JsonSerializer.Serialize(stored));
            }
        }
    }
}
