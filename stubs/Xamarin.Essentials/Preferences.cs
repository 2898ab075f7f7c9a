// Stands in for Xamarin.Essentials.Preferences (the phone's shared preferences): values kept in a file in the
// app's data folder, by shared name (group) and key.
namespace Xamarin.Essentials
{
    public static class Preferences
    {
        private static readonly AppDataFile file = new AppDataFile("preferences.json");

        public static string Get(string key, string defaultValue, string sharedName)
        {
            return file.Get(sharedName, key) ?? defaultValue;
        }

        public static bool Get(string key, bool defaultValue)
        {
            var value = file.Get(null, key);
            return value == null ? defaultValue : bool.Parse(value);
        }

        public static void Set(string key, string value, string sharedName)
        {
            file.Set(sharedName, key, value);
        }

        public static void Set(string key, bool value)
        {
            file.Set(null, key, value.ToString());
        }

        public static void Remove(string key, string sharedName)
        {
            file.Set(sharedName, key, null);
        }
    }
}
