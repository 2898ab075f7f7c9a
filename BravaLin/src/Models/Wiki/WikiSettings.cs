using BravaLin.Common.Models;
using BravaLin.Models.Core;

namespace BravaLin.Models.Wiki
{
    /// <summary>
    /// The edition's fixed values and the server addresses of the loaded server.json entry
    /// (WikiServer.LoadDefaults runs first). The user's settings are in WikiSettings.User.cs.
    /// </summary>
    public static partial class WikiSettings
    {
        public const string Code = "nz";
        public const string Country = "NZ";
        public const string Currency = "$";
        public const string AppName = "BravaLin New Zealand";

        public static int Version => AppData.VersionInt;

        public static string UrlHeader { get; private set; }
        public static string UrlPlanner { get; private set; }
        public static string UrlImages { get; private set; }
        public static string UrlFAQ { get; private set; }
        public static string Website { get; private set; }

        public static void LoadDefaults()
        {
            UrlHeader = WikiServer.ApiUrl;
            UrlPlanner = WikiServer.PlannerUrl;
            UrlImages = WikiServer.ImagesUrl;
            UrlFAQ = WikiServer.FAQUrl;
            Website = WikiServer.WebsiteUrl;
        }
    }
}
