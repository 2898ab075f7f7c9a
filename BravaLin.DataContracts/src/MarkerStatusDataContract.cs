/*
 * Describes a marker status with a name, two enable flags and an optional VisibleMarkerStatusId.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerStatusDataContract
    {
        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Id { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("IsEnabled")]
        public bool IsEnabled { get; set; }

        [JsonPropertyName("MarkerEnabledOnStatus")]
        public bool MarkerEnabledOnStatus { get; set; }

        /// <summary>
        /// This property has no string handling, so a quoted number fails to read. JSON null or an
        /// absent key leaves it null.
        /// </summary>
        [JsonPropertyName("VisibleMarkerStatusId")]
        public int? VisibleMarkerStatusId { get; set; }
    }
}
