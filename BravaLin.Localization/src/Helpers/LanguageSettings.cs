/*
 * Keeps the selected language in Xamarin.Essentials Preferences as JSON text, under a fixed key
 * inside a named preferences group. Generic helpers serialize on write and deserialize on read
 * using shared serializer options.
 */
using System.Text.Json;
using BravaLin.Common.Enums;
using BravaLin.Common.JsonConverters;
using Xamarin.Essentials;

namespace BravaLin.Localization.Helpers
{
    public class LanguageSettings
    {
        // Preferences keys 
        public const string UserSelectedLanguage = "UserSelectedLanguage";
        public const string SelectedLanguageKey = "SelectedLanguagekey";

        /// <summary>
        /// Each get reads preferences again rather than holding a cached value, so it reflects
        /// whatever was last stored.
        /// </summary>
        public Language SelectedLanguage
        {
            get { return Get<Language>(SelectedLanguageKey, UserSelectedLanguage); }
            set { Set(SelectedLanguageKey, value, UserSelectedLanguage); }
        }

        private static T Get<T>(string key, string groupName)
        {
            string stringValue = Preferences.Get(key, null, groupName);

            // A missing or empty entry yields default(T), the enum's zero value, without trying to
            // deserialize.
            if (string.IsNullOrEmpty(stringValue))
            {
                return default(T);
            }

            T result;

            try
            {
                result = JsonSerializer.Deserialize<T>(stringValue, GenericJsonSerializerOptions.GetOptions);
            }
            catch (JsonException)
            {
                // Stored text that is not valid JSON for T also gives default(T) instead of
                // throwing.
                result = default(T);
            }

            return result;
        }

        private static void Set<T>(string key, T value, string groupName)
        {
            string stringValue = JsonSerializer.Serialize(value, GenericJsonSerializerOptions.GetOptions);
            Preferences.Set(key, stringValue, groupName);
        }
    }
}
