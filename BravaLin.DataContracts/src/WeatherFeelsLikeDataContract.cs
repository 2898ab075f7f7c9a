/*
 * Holds four double readings keyed "day", "night", "eve" and "morn", each defaulting to 0 when its
 * key is absent.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class WeatherFeelsLikeDataContract
    {
        [JsonPropertyName("day")] public double Day { get; set; }

        [JsonPropertyName("night")] public double Night { get; set; }

        [JsonPropertyName("eve")] public double Eve { get; set; }

        [JsonPropertyName("morn")] public double Morn { get; set; }
    }
}
