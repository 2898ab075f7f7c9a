/*
 * Pairs a Rating value with a nullable Count, both readable from numeric strings; a null Count
 * stays null, unlike RatingCount on MarkerDataContract, which turns null into 0.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerRatingCountDataContract
    {
        [JsonPropertyName("Rating")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Rating { get; set; }

        [JsonPropertyName("Count")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int? Count { get; set; }
    }
}
