/*
 * Picks the server addresses for one environment from the bundled server.json and keeps them in
 * static properties.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using BravaLin.Models.Core;
using BravaLin.Models.Core.Extensions;

namespace BravaLin.Models.Wiki
{
    public static class WikiServer
    {
        public static string Env { get; set; }
        public static string ApiUrl { get; set; }
        public static string WebsiteUrl { get; set; }
        public static string ImagesUrl { get; set; }

        public static void LoadDefaults(ServerSettings.Environment env)
        {
            var serverSettings = JsonConvert.DeserializeObject<List<ServerSettings>>(FileLoader.ReadResourceString("Raw/server.json"));
            var selectedEnvStr = env.GetDescription();
            // Matches Env against the enum member's Description, e.g. "PROD". An unmatched
            // environment falls back to the first entry, and an empty list makes First throw.
            var setting = serverSettings.FirstOrDefault(x => x.Env == selectedEnvStr);
            if (setting == null)
                setting = serverSettings.First();
            Env = setting.Env;
            ApiUrl = setting.ApiUrl;
            WebsiteUrl = setting.WebsiteUrl;
            ImagesUrl = setting.ImagesUrl;
        }
    }
}
