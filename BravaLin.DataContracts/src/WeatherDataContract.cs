/*
 * Root of the weather payload: a city, the counts and code, and the entries under "list". Only Cod
 * carries AllowReadingFromString, so "200" and 200 both read as 200 there.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class WeatherDataContract
    {
        [JsonPropertyName("city")] public WeatherCityDataContract City { get; set; }

        [JsonPropertyName("cod")] [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public int Cod { get; set; }

        [JsonPropertyName("message")] public double Message { get; set; }

        [JsonPropertyName("cnt")] public int Cnt { get; set; }

        [JsonPropertyName("list")] public List<WeatherItemDataContract> List { get; set; }
    }
}
