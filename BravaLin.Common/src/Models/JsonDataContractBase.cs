/*
 * Describes a JSON response envelope with success, message and code fields, plus a generic form
 * that adds a typed data payload.
 */
using System.Text.Json.Serialization;

namespace BravaLin.Common.Models
{
    public class JsonDataContractBase
    {
        [JsonPropertyName("success")]
        public bool Success { get; set; }

        [JsonPropertyName("message")]
        public string Message { get; set; }

        [JsonPropertyName("code")]
        public int Code { get; set; }
    }

    public class JsonDataContractBase<T> : JsonDataContractBase
    {
        [JsonPropertyName("data")]
        public T Data { get; set; }
    }
}
