/*
 * Gathers fourteen reference lists sent together in one payload, from regions and roles to
 * categories, marker types and currencies. Each list is filled from its own key, independently of
 * the others. Any key left out of the JSON leaves its list null, so callers check before
 * iterating.
 */
using System.Text.Json.Serialization;
using System.Collections.Generic;

namespace BravaLin.DataContracts
{
    public class AppDataDataContract
    {
        [JsonPropertyName("Regions")]
        public List<RegionDataContract> Regions { get; set; }
        [JsonPropertyName("AccountConfigurations")]
        public List<AccountConfigurationDataContract> AccountConfigurations { get; set; }
        [JsonPropertyName("Roles")]
        public List<RoleDataContract> Roles { get; set; }
        [JsonPropertyName("ReactionTypes")]
        public List<ReactionTypeDataContract> ReactionTypes { get; set; }
        [JsonPropertyName("BanTypes")]
        public List<BanTypeDataContract> BanTypes { get; set; }
        [JsonPropertyName("MarkerBanAccountTypes")]
        public List<MarkerBanAccountTypeDataContract> MarkerBanAccountTypes { get; set; }
        [JsonPropertyName("MarkerTypes")]
        public List<MarkerTypeDataContract> MarkerTypes { get; set; }
        [JsonPropertyName("MarkerDetailTypes")]
        public List<MarkerDetailTypeDataContract> MarkerDetailTypes { get; set; }
        /// <summary>
        /// Keys here are matched in PascalCase as written, unlike the lowercase-initial keys of
        /// AccountBanInfoDataContract. With default serializer options the match is case-sensitive,
        /// so "categories" would not fill Categories.
        /// </summary>
        [JsonPropertyName("Categories")]
        public List<CategoryDataContract> Categories { get; set; }
        [JsonPropertyName("CategoryGroups")]
        public List<CategoryGroupDataContract> CategoryGroups { get; set; }
        [JsonPropertyName("CategoryTypes")]
        public List<CategoryTypeDataContract> CategoryTypes { get; set; }
        [JsonPropertyName("MarkerItemTypes")]
        public List<MarkerItemTypeDataContract> MarkerItemTypes { get; set; }
        [JsonPropertyName("MarkerStatuses")]
        public List<MarkerStatusDataContract> MarkerStatuses { get; set; }
        [JsonPropertyName("Currencies")]
        public List<CurrencyDataContract> Currencies { get; set; }
    }
}
