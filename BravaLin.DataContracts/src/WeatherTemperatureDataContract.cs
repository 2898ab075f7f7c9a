using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    /// <summary>
    /// JSON keys come from JsonPropertyName. Every field is a double, so whole-number values read
    /// fine.
    /// </summary>
    public class WeatherTemperatureDataContract
    {
        [JsonPropertyName("day")] public double Day { get; set; }

        [JsonPropertyName("min")] public double Min { get; set; }

        [JsonPropertyName("max")] public double Max { get; set; }

        [JsonPropertyName("night")] public double Night { get; set; }

        [JsonPropertyName("eve")] public double Eve { get; set; }

        [JsonPropertyName("morn")] public double Morn { get; set; }
    }
}
