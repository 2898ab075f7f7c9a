using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    /// <summary>
    /// JsonPropertyName sets each JSON key, so property names can change freely.
    /// </summary>
    public class WeatherInfoDataContract
    {
        [JsonPropertyName("id")] public long Id { get; set; }

        [JsonPropertyName("main")] public string Main { get; set; }

        [JsonPropertyName("description")] public string Description { get; set; }

        [JsonPropertyName("icon")] public string Icon { get; set; }
    }
}
