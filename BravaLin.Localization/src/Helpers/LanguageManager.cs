/*
 * Stores and reads the user's chosen language through one shared LanguageSettings instance, which
 * keeps it in preferences.
 */
using System;
using System.Text.Json;
using BravaLin.Common.Enums;

namespace BravaLin.Localization.Helpers
{
    public static class LanguageManager
    {
        private static readonly LanguageSettings _settings = new LanguageSettings();

        public static bool SaveSelectedLanguage(Language language)
        {
            try
            {
                // Returns false when the language is already selected, so callers can tell whether
                // a new value was stored; any exception also yields false.
                if (GetSelectedLanguage() == language)
                {
                    return false;
                }
                _settings.SelectedLanguage = language;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static Language GetSelectedLanguage()
        {
            try
            {
                return _settings.SelectedLanguage;
            }
            catch (JsonException ex)
            {
                // Falls back to English only when the read throws a JsonException.
                return Language.English;
            }
        }
    }
}
