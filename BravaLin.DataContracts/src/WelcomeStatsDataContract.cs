/*
 * Holds a version number and a set of file time values read from camel-case keys. Each file time
 * accepts a quoted number, so "42" and 42 read the same, while Version carries no such attribute.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class WelcomeStatsDataContract
    {
        [JsonPropertyName("version")]
        public long Version { get; set; }

        /// <summary>
        /// All eight file time properties are long, so values beyond int range fit, and a missing
        /// key leaves 0.
        /// </summary>
        [JsonPropertyName("helpFileTime")] [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public long HelpFileTime { get; set; }

        [JsonPropertyName("help2FileTime")] [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public long Help2FileTime { get; set; }

        [JsonPropertyName("gpsFileTime")] [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public long GpsFileTime { get; set; }

        [JsonPropertyName("priceFileTime")] [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public long PriceFileTime { get; set; }

        [JsonPropertyName("policyFileTime")] [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public long PolicyFileTime { get; set; }

        [JsonPropertyName("guidelinesFileTime")] [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public long GuidelinesFileTime { get; set; }

        [JsonPropertyName("descFileTime")] [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public long DescFileTime { get; set; }

        [JsonPropertyName("mapsFileTime")] [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public long MapsFileTime { get; set; }
    }
}
