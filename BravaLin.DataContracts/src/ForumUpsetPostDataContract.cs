/*
 * Reads a single string Id, so a numeric JSON id fails to deserialize.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class ForumUpsetPostDataContract
    {
        [JsonPropertyName("Id")]
        public string Id { get; set; }
    }
}
