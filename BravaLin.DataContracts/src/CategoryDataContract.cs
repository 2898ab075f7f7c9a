/*
 * Maps one category with an enabled flag and a list of negation ids. Its id and the ids of its
 * group and type are accepted as numbers or as quoted digit strings.
 */
using System.Text.Json.Serialization;
using System.Collections.Generic;

namespace BravaLin.DataContracts
{
    public class CategoryDataContract
    {
        [JsonPropertyName("Id")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int Id { get; set; }
        [JsonPropertyName("Name")]
        public string Name { get; set; }
        [JsonPropertyName("Code")]
        public string Code { get; set; }
        [JsonPropertyName("CategoryGroupId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int CategoryGroupId { get; set; }
        [JsonPropertyName("CategoryTypeId")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int CategoryTypeId { get; set; }
        [JsonPropertyName("Description")]
        public string Description { get; set; }
        [JsonPropertyName("IsEnabled")]
        public bool IsEnabled { get; set; }
        /// <summary>
        /// Negations has no number-handling attribute, so with default options each element must be
        /// a plain JSON number, as in [3, 8]. A list like ["3"] fails, and an absent key leaves the
        /// list null.
        /// </summary>
        [JsonPropertyName("Negations")]
        public List<int> Negations { get; set; }
    }
}
