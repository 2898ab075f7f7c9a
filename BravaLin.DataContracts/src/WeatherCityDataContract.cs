using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    /// <summary>
    /// System.Text.Json maps these by JsonPropertyName, so renaming a property keeps the JSON key.
    /// </summary>
    public class WeatherCityDataContract
    {
        [JsonPropertyName("id")] public long Id { get; set; }

        [JsonPropertyName("name")] public string Name { get; set; }

        [JsonPropertyName("coord")] public WeatherCoordinateDataContract Coord { get; set; }

        [JsonPropertyName("country")] public string Country { get; set; }

        [JsonPropertyName("population")] public long Population { get; set; }

        [JsonPropertyName("timezone")] public long Timezone { get; set; }
    }
}
