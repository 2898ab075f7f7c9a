/*
 * Holds process-wide server endpoints chosen by environment. LoadDefaults picks the ServerSettings
 * entry whose Env matches the environment's description text, falls back to the first entry, and
 * copies its values into static properties. Env parses EnvDisplay back into AppEnvironment. It
 * throws until LoadDefaults has set EnvDisplay, and whenever the stored text is neither an
 * AppEnvironment name nor a number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;

namespace BravaLin.Common.Models
{
    public class ServerSettings
    {
        public string Env { get; set; }
        public string ApiUrl { get; set; }
        public string ApiUrlv1 { get; set; }
        public string PlannerApiUrl { get; set; }
        public string PlannerUrl { get; set; }
        public string WebsiteUrl { get; set; }
        public string ImagesUrl { get; set; }
        public string FAQUrl { get; set; }
        public string ChatUrl { get; set; }
        public string ChatIntegrationId { get; set; }
        public string PaypalUrl { get; set; }
    }

    public static class WikiServer
    {
        public static AppEnvironment Env => (AppEnvironment) Enum.Parse(typeof(AppEnvironment), EnvDisplay);

        public static string EnvDisplay { get; private set; }
        public static string ApiUrl { get; private set; }
        public static string PlannerApiUrl { get; private set; }
        public static string PlannerUrl { get; private set; }
        public static string WebsiteUrl { get; private set; }
        public static string ImagesUrl { get; private set; }
        public static string FAQUrl { get; private set; }
        public static string ChatUrl { get; private set; }
        public static string ChatIntegrationId { get; private set; }
        public static string PaypalUrl { get; private set; }

        public static void LoadDefaults(AppEnvironment env, List<ServerSettings> settings)
        {
            // Gives the member's DescriptionAttribute text, or its name when it has none.
            var selectedEnvStr = env.GetDescription();

            // The match is exact and case-sensitive.
            var item = settings.FirstOrDefault(x => x.Env == selectedEnvStr);

            if (item == null)
            {
                // First throws on an empty list, so settings must hold at least one entry.
                item = settings.First();
            }

            EnvDisplay = item.Env;
            ApiUrl = item.ApiUrl;
            PlannerApiUrl = item.PlannerApiUrl;
            PlannerUrl = item.PlannerUrl;
            WebsiteUrl = item.WebsiteUrl;
            ImagesUrl = item.ImagesUrl;
            FAQUrl = item.FAQUrl;
            ChatUrl = item.ChatUrl;
            ChatIntegrationId = item.ChatIntegrationId;
            PaypalUrl = item.PaypalUrl;
        }
    }
}
