/*
 * Holds rating figures: Score, MarkerRatings and PreviousRating are ints that must be JSON
 * numbers, and UserScore is a string, so a JSON number there fails to read.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerRatingDataContract
    {
        [JsonPropertyName("Score")]
        public int Score { get; set; }

        [JsonPropertyName("MarkerRatings")]
        public int MarkerRatings { get; set; }

        [JsonPropertyName("UserScore")]
        public string UserScore { get; set; }

        [JsonPropertyName("PreviousRating")]
        public int PreviousRating { get; set; }
    }
}
