/*
 * Holds a longitude and latitude pair from "lon" and "lat", each read as a double whether sent as
 * a number or a quoted string.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class WeatherCoordinateDataContract
    {
        [JsonPropertyName("lon")] [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public double Lon { get; set; }

        [JsonPropertyName("lat")] [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public double Lat { get; set; }
    }
}
