/*
 * Logging contract covering start-up, error logging with optional properties and logs, and named
 * events.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BravaLin.Common.Interfaces
{
    public interface IWikiAppCenter
    {
        Task InitAsync();
        void LogError(Exception exception, IDictionary<string, string> properties = null);
        /// <summary>
        /// A call passing exactly an exception and properties binds to the first overload, because
        /// C# prefers the overload that needs no default values.
        /// </summary>
        void LogError(Exception exception, IDictionary<string, string> properties = null, List<Tuple<string, string>> logs = null);
        void LogEvent(string name, IDictionary<string, string> properties = null);
    }
}
