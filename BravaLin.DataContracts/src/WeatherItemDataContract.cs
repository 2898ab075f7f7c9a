/*
 * Maps one entry of the weather list, with nested objects for temp and feels_like and a list of
 * weather info objects. None of its numbers carry AllowReadingFromString and every field is a
 * non-nullable value type, so an absent key leaves 0 while a JSON null on such a field makes
 * System.Text.Json throw.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class WeatherItemDataContract
    {
        [JsonPropertyName("dt")] public long Dt { get; set; }

        [JsonPropertyName("sunrise")] public long Sunrise { get; set; }

        [JsonPropertyName("sunset")] public long Sunset { get; set; }

        [JsonPropertyName("temp")] public WeatherTemperatureDataContract Temp { get; set; }

        [JsonPropertyName("feels_like")] public WeatherFeelsLikeDataContract FeelsLike { get; set; }

        [JsonPropertyName("pressure")] public long Pressure { get; set; }

        [JsonPropertyName("humidity")] public long Humidity { get; set; }

        [JsonPropertyName("weather")] public List<WeatherInfoDataContract> Weather { get; set; }

        [JsonPropertyName("speed")] public double Speed { get; set; }

        [JsonPropertyName("deg")] public long Deg { get; set; }

        [JsonPropertyName("gust")] public double Gust { get; set; }

        [JsonPropertyName("clouds")] public long Clouds { get; set; }

        [JsonPropertyName("pop")] public double Pop { get; set; }

        /// <summary>
        /// Rain is a plain double, so an entry with no "rain" key reads as 0, the same as a
        /// reported 0.
        /// </summary>
        [JsonPropertyName("rain")] public double Rain { get; set; }
    }
}
