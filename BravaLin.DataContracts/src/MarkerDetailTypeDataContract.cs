/*
 * Defines a kind of marker detail: its group id, sequence number, field key, name and three flags.
 * The three numeric fields accept numeric strings.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerDetailTypeDataContract
    {
        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Id { get; set; }

        [JsonPropertyName("MarkerDetailTypesGroupId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int MarkerDetailTypesGroupId { get; set; }

        [JsonPropertyName("SequenceNumber")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int SequenceNumber { get; set; }

        [JsonPropertyName("Field")]
        public string Field { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        /// <summary>
        /// The three flags are plain bools, so a JSON null or a string such as "true" fails to
        /// read.
        /// </summary>
        [JsonPropertyName("RequiresApproval")]
        public bool RequiresApproval { get; set; }

        [JsonPropertyName("IsRequired")]
        public bool IsRequired { get; set; }

        [JsonPropertyName("IsEnabled")]
        public bool IsEnabled { get; set; }
    }
}
