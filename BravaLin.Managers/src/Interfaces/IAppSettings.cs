/*
 * Holds shared lookup lists such as regions, account configurations, roles, reaction and ban
 * types, currencies and trip types. Each list is a get-only property paired with a Set method, so
 * the interface replaces a list only through its setter, while the returned List objects
 * themselves stay mutable.
 */
using System.Collections.Generic;
using BravaLin.Entities;

namespace BravaLin.Managers.Interfaces
{
    public interface IAppSettings
    {
        List<RegionEntity> Regions { get; }

        List<AccountConfigurationEntity> AccountConfigurations { get; }

        List<RoleEntity> Roles { get; }

        List<ReactionTypeEntity> ReactionTypes { get; }

        List<BanTypeEntity> BanTypes { get; }

        List<MarkerBanAccountTypeEntity> MarkerBanAccountTypes { get; }

        List<CurrencyEntity> Currencies { get; }

        /// <summary>
        /// Segment types and routing types share TripTypeEntity, so the two lists are told apart
        /// only by the property and setter they go through.
        /// </summary>
        List<TripTypeEntity> TripSegmentTypes { get; }

        List<TripTypeEntity> TripRoutingTypes { get; }

        void SetRegions(List<RegionEntity> regions);

        void SetAccountConfigurations(List<AccountConfigurationEntity> accountConfigurations);

        void SetRoles(List<RoleEntity> roles);

        void SetReactionTypes(List<ReactionTypeEntity> reactionTypes);

        void SetBanTypes(List<BanTypeEntity> banTypes);

        void SetMarkerBanAccountTypes(List<MarkerBanAccountTypeEntity> banTypes);

        void SetCurrencies(List<CurrencyEntity> currencies);

        void SetTripSegmentTypes(List<TripTypeEntity> types);

        void SetTripRoutingTypes(List<TripTypeEntity> types);
    }
}
