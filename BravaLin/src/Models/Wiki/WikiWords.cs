using System.Collections.Generic;

namespace BravaLin.Models.Wiki
{
    /// <summary>
    /// Words that differ between the country editions, e.g. "Region" is "State" in Australia.
    /// Other words are returned as given.
    /// </summary>
    public static class WikiWords
    {
        private static readonly Dictionary<string, Dictionary<string, string>> words = new Dictionary<string, Dictionary<string, string>>
        {
            { "au", new Dictionary<string, string> { { "Region", "State" }, { "Regions", "States" } } },
            { "usa", new Dictionary<string, string> { { "Region", "State" }, { "Regions", "States" }, { "Favourite", "Favorite" }, { "Favourites", "Favorites" }, { "favourite", "favorite" } } },
            { "ca", new Dictionary<string, string> { { "Region", "Province" }, { "Regions", "Provinces" } } },
            { "uk", new Dictionary<string, string> { { "Region", "County" }, { "Regions", "Counties" } } },
        };

        public static string Get(string word)
        {
            // Lookups are case-sensitive, hence separate entries for "Favourite" and "favourite";
            // a null or unknown edition code returns the word unchanged.
            if (WikiSettings.Code != null && words.TryGetValue(WikiSettings.Code, out var list) && list.TryGetValue(word, out var local))
                return local;
            return word;
        }
    }
}
