using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BravaLin.Common.Interfaces;

namespace BravaLin.Models.Wiki
{
    /// <summary>
    /// The app's error log (IWikiAppCenter). The crash service it reported to is not available,
    /// so errors and events are written to the error output.
    /// </summary>
    public class WikiAppCenter : IWikiAppCenter
    {
        /// <summary>
        /// There is nothing to set up, so InitAsync completes at once.
        /// </summary>
        public static void Init()
        {
        }

        public static void LogError(Exception exception, IDictionary<string, string> properties = null, List<Tuple<string, string>> logs = null)
        {
            // Each property and log entry goes on its own indented line, e.g. "\n  key: value"; a
            // null collection adds nothing.
            Console.Error.WriteLine("Error: " + exception + Format(properties?.Select(x => Tuple.Create(x.Key, x.Value))) + Format(logs));
        }

        public static void LogEvent(string name, IDictionary<string, string> properties = null)
        {
            Console.Error.WriteLine("Event: " + name + Format(properties?.Select(x => Tuple.Create(x.Key, x.Value))));
        }

        private static string Format(IEnumerable<Tuple<string, string>> lines)
        {
            return lines == null ? "" : string.Concat(lines.Select(x => "\n  " + x.Item1 + ": " + x.Item2));
        }

        Task IWikiAppCenter.InitAsync()
        {
            Init();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Explicit members forward to the static methods, so callers through the interface and
        /// static callers write the same output.
        /// </summary>
        void IWikiAppCenter.LogError(Exception exception, IDictionary<string, string> properties) => LogError(exception, properties);

        void IWikiAppCenter.LogError(Exception exception, IDictionary<string, string> properties, List<Tuple<string, string>> logs) => LogError(exception, properties, logs);

        void IWikiAppCenter.LogEvent(string name, IDictionary<string, string> properties) => LogEvent(name, properties);
    }
}
