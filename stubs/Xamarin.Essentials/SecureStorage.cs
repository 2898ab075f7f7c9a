// Stands in for Xamarin.Essentials.SecureStorage (the phone's key store): values kept in a file of their own in
// the app's data folder.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        private static readonly AppDataFile file = new AppDataFile("securestorage.json");

        public static Task<string> GetAsync(string key)
        {
            return Task.FromResult(file.Get(null, key));
        }

        public static Task SetAsync(string key, string value)
        {
            file.Set(null, key, value);
            return Task.CompletedTask;
        }
    }
}
