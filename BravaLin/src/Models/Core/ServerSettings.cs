/*
 * Holds one environment's server addresses as read from JSON by WikiServer; each Environment
 * member's Description is the Env text that selects it.
 */
using System.ComponentModel;

namespace BravaLin.Models.Core
{
    public class ServerSettings
    {
        public string Env { get; set; }
        public string ApiUrl { get; set; }
        public string WebsiteUrl { get; set; }
        public string ImagesUrl { get; set; }

        public enum Environment
        {
            [Description("DEV")]
            DEV,
            [Description("TEST")]
            TEST,
            [Description("PROD")]
            PROD
        }
    }
}
