/*
 * Describes one price entry for a marker: item type, name, currency and amount, with an enabled
 * flag, votes, author, timestamps and a nested user account. Every long field accepts numeric
 * strings.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class MarkerPriceDataContract
    {
        [JsonPropertyName("MarkerId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long MarkerId { get; set; }

        [JsonPropertyName("MarkerItemTypeId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long MarkerItemTypeId { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("CurrencyId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long CurrencyId { get; set; }

        /// <summary>
        /// A double, so "12.5" reads as 12.5 through string handling; the amount is binary floating
        /// point, so a value such as 0.1 is not held exactly.
        /// </summary>
        [JsonPropertyName("Price")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public double Price { get; set; }

        [JsonPropertyName("IsEnabled")]
        public bool IsEnabled { get; set; }

        [JsonPropertyName("CreatedBy")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long CreatedBy { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so a JSON null throws, whereas DateLastModified below is
        /// nullable.
        /// </summary>
        [JsonPropertyName("DateCreated")]
        public DateTime DateCreated { get; set; }

        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long Id { get; set; }

        /// <summary>
        /// Ups and Downs lack string number handling here, so they must be JSON numbers, while the
        /// comment and photo contracts accept strings.
        /// </summary>
        [JsonPropertyName("Ups")]
        public int Ups { get; set; }

        [JsonPropertyName("Downs")]
        public int Downs { get; set; }

        [JsonPropertyName("User")]
        public UserAccountDataContract User { get; set; }

        [JsonPropertyName("DateLastModified")]
        public DateTime? DateLastModified { get; set; }

        [JsonPropertyName("LastModifiedBy")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public long? LastModifiedBy { get; set; }
    }
}
