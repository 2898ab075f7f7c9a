/*
 * Groups fourteen lists of lookup records, such as regions, roles, reaction and ban types, marker
 * types, categories and currencies, into one object. No list has an initializer, so each is null
 * on a new instance and readers must check before iterating.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class AppDataEntity
    {
        /// <summary>
        /// Element types such as RegionEntity and RoleEntity carry an int Id and an IsEnabled flag.
        /// </summary>
        public List<RegionEntity> Regions { get; set; }
        public List<AccountConfigurationEntity> AccountConfigurations { get; set; }
        public List<RoleEntity> Roles { get; set; }
        public List<ReactionTypeEntity> ReactionTypes { get; set; }
        public List<BanTypeEntity> BanTypes { get; set; }
        public List<MarkerBanAccountTypeEntity> MarkerBanAccountTypes { get; set; }
        public List<MarkerTypeEntity> MarkerTypes { get; set; }
        public List<MarkerDetailTypeEntity> MarkerDetailTypes { get; set; }
        public List<CategoryEntity> Categories { get; set; }
        public List<CategoryGroupEntity> CategoryGroups { get; set; }
        public List<CategoryTypeEntity> CategoryTypes { get; set; }
        public List<MarkerStatusEntity> MarkerStatuses { get; set; }
        public List<MarkerItemTypeEntity> MarkerItemTypes { get; set; }
        public List<CurrencyEntity> Currencies { get; set; }
    }
}
