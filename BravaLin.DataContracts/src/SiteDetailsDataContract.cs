/*
 * Holds a site record with lowercase and snake-case keys, plus a list of typed text entries in the
 * nested Detail class. Apart from the two coordinates, every value is a string. Numeric-looking
 * fields such as score, ratings or user_id must therefore arrive quoted, because a bare JSON
 * number there throws on read.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class SiteDetailsDataContract
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("state")]
        public string State { get; set; }

        /// <summary>
        /// Lat and Lng are ints that read either 45 or "45".
        /// </summary>
        [JsonPropertyName("lat")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Lat { get; set; }

        [JsonPropertyName("lng")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Lng { get; set; }

        [JsonPropertyName("type")]
        public string Type { get; set; }

        [JsonPropertyName("facility")]
        public string Facility { get; set; }

        [JsonPropertyName("flags")]
        public string Flags { get; set; }

        [JsonPropertyName("access")]
        public string Access { get; set; }

        [JsonPropertyName("extras")]
        public string Extras { get; set; }

        [JsonPropertyName("date")]
        public string Date { get; set; }

        [JsonPropertyName("modified")]
        public string Modified { get; set; }

        [JsonPropertyName("score")]
        public string Score { get; set; }

        [JsonPropertyName("ratings")]
        public string Ratings { get; set; }

        [JsonPropertyName("previous")]
        public string Previous { get; set; }

        [JsonPropertyName("hidden")]
        public string Hidden { get; set; }

        /// <summary>
        /// Snake-case key: the JSON must spell it user_id for this property to fill.
        /// </summary>
        [JsonPropertyName("user_id")]
        public string UserId { get; set; }

        /// <summary>
        /// Each element is read as a Detail. A missing key leaves Details null.
        /// </summary>
        [JsonPropertyName("details")]
        public List<Detail> Details { get; set; }
    }

    /// <summary>
    /// One detail entry made of a type label and its text, both kept as raw strings.
    /// </summary>
    public class Detail
    {
        [JsonPropertyName("type")]
        public string Type { get; set; }

        [JsonPropertyName("text")]
        public string Text { get; set; }
    }
}
