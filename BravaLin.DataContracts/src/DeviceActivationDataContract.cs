/*
 * Groups three small response shapes: an account's no-ad status, a device activation check, and a
 * purchase check. The activation check carries a trial expiry and a linked account.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class GetAccountStatusDataContract
    {
        [JsonPropertyName("NoAdStatus")]
        public bool NoAdStatus { get; set; }
    }

    public class CheckDeviceActivationDataContract
    {
        /// <summary>
        /// The expiry is an int that can be read from a number or a quoted string. A value above
        /// 2,147,483,647 fails to deserialize.
        /// </summary>
        [JsonPropertyName("TrialExpiryEpoch")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int TrialExpiryEpoch { get; set; }
        /// <summary>
        /// This key starts lowercase while TrialExpiryEpoch is PascalCase, and each key must match
        /// as written.
        /// </summary>
        [JsonPropertyName("activated")]
        public bool Activated { get; set; }
        [JsonPropertyName("googleAccount")]
        public string GoogleAccount { get; set; }
        /// <summary>
        /// ActivationId is nullable, so JSON null or a missing key gives null rather than 0.
        /// </summary>
        [JsonPropertyName("activationId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int? ActivationId { get; set; }
    }
    public class CheckPurchaseDataContract
    {
        [JsonPropertyName("purchased")]
        public bool Purchased { get; set; }
        [JsonPropertyName("activated")]
        public bool Activated { get; set; }
    }
}
