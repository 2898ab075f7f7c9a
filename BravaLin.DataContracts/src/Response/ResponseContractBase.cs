/*
 * Models the common response envelope of success flag, numeric code and message, and the generic
 * subclass adds a typed payload, so ResponseContractBase<ChecklistDataContract> reads a checklist
 * from "data".
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts.Response
{
    public class ResponseContractBase
    {
        [JsonPropertyName("success")] public bool Success { get; set; }

        [JsonPropertyName("code")] [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public int Code { get; set; }

        [JsonPropertyName("message")] public string Message { get; set; }
    }

    public class ResponseContractBase<T> : ResponseContractBase
    {
        [JsonPropertyName("data")] public T Data { get; set; }
    }
}
