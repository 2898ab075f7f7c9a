/*
 * Registers the AutoMapper pairs this profile contributes, all from the constructor: mostly
 * one-to-one contract-to-entity pairs grouped by app area, filled member by member on matching
 * names. A few pairs shape members by hand, such as category negations flattened to text and the
 * personal note's server id moved to another member. Checklist pairs form a base map with derived
 * ones, weather pairs also run back from entity to contract, and the trip segment request pair
 * runs only from entity to contract. The constructor ends by calling CreateMaps2, which adds the
 * ban, retroactive, site note and account info pairs to this same profile.
 */
using AutoMapper;
using BravaLin.DataContracts;
using BravaLin.DataContracts.Response;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Response;

namespace BravaLin.Profiles
{
    /// <summary>
    /// Profile for mapping data contracts and entities
    /// </summary>
    public partial class DataContractEntityProfile : Profile
    {
        /// <summary>
        /// Most maps here rely on matching member names; a renamed property on either side is
        /// skipped silently unless configuration validation is run.
        /// </summary>
        public DataContractEntityProfile()
        {
            #region Misc

            // Each CreateMap only declares a pair; a Map call between types with no declared pair
            // compiles but fails at runtime with an AutoMapper mapping exception.
            CreateMap<CheckDeviceActivationDataContract, CheckDeviceActivationEntity>();

            CreateMap<CheckPurchaseDataContract, CheckPurchaseEntity>();

            // The entity's name differs from the contract's, so this explicit pair is the only
            // link between the two types; their members still match by name.
            CreateMap<GetAccountStatusDataContract, GetAccountAdStatusEntity>();

            #endregion

            #region User Account

            // When a mapped contract holds another contract type, or a list of one, AutoMapper
            // converts that member through the pair declared for it, so nested types need their
            // own lines here.
            CreateMap<UserAccountDataContract, UserAccountEntity>();
            CreateMap<UserAccountProfileDataContract, UserAccountProfileEntity>();
            CreateMap<UserAccountConfigurationDataContract, UserAccountConfigurationEntity>();
            CreateMap<UserAccountCheckDeleteProgressDataContract, UserAccountCheckDeleteProgressEntity>();

            #endregion

            #region Stats

            CreateMap<WelcomeStatsDataContract, WelcomeStatsEntity>();

            #endregion

            #region Region

            CreateMap<RegionDataContract, RegionEntity>();

            #endregion

            #region Account Configuration

            CreateMap<AccountConfigurationDataContract, AccountConfigurationEntity>();
            CreateMap<RoleDataContract, RoleEntity>();
            CreateMap<ReactionTypeDataContract, ReactionTypeEntity>();
            CreateMap<BanTypeDataContract, BanTypeEntity>();
            CreateMap<MarkerBanAccountTypeDataContract, MarkerBanAccountTypeEntity>();

            #endregion

            #region Category

            // Negations arrives as a sequence and is stored as one comma-joined string, so two
            // values 3 and 7 become "3,7"; a value holding a comma could not be split back apart
            // cleanly.
            CreateMap<CategoryDataContract, CategoryEntity>()
                .ForMember(d => d.Negations, opt => opt.MapFrom(s => string.Join(",", s.Negations)));
            CreateMap<CategoryGroupDataContract, CategoryGroupEntity>();
            CreateMap<CategoryTypeDataContract, CategoryTypeEntity>();
            CreateMap<MarkerItemTypeDataContract, MarkerItemTypeEntity>();

            #endregion

            #region Marker Type

            CreateMap<MarkerTypeDataContract, MarkerTypeEntity>();
            CreateMap<MarkerDetailTypeDataContract, MarkerDetailTypeEntity>();
            CreateMap<MarkerStatusDataContract, MarkerStatusEntity>();

            #endregion

            #region Currency

            CreateMap<CurrencyDataContract, CurrencyEntity>();

            #endregion

            #region App Data

            CreateMap<AppDataDataContract, AppDataEntity>();

            #endregion

            #region Marker

            // Add and Update have separate pairs, so each entity receives only the members whose
            // names match its own contract.
            CreateMap<MarkerAddDataContract, MarkerAddEntity>();
            CreateMap<MarkerUpdateDataContract, MarkerUpdateEntity>();
            CreateMap<MarkerListDataContract, MarkerListEntity>();
            CreateMap<MarkerDataContract, MarkerEntity>();
            CreateMap<HeroDataContract, HeroEntity>();
            CreateMap<HeroDetailDataContract, HeroDetailEntity>();
            CreateMap<MarkerDetailDataContract, MarkerDetailEntity>();
            CreateMap<MarkerRatingDataContract, MarkerRatingEntity>();
            CreateMap<MarkerReactionDataContract, MarkerReactionEntity>();
            CreateMap<MarkerReactionBulkPostDataContract, MarkerReactionBulkPostEntity>();
            CreateMap<MarkerInfoDataContract, MarkerInfoEntity>();
            CreateMap<MarkerRatingCountDataContract, MarkerRatingCountEntity>();
            CreateMap<MarkerCommentDataContract, MarkerCommentEntity>();
            CreateMap<MarkerPriceDataContract, MarkerPriceEntity>();
            CreateMap<MarkerPhotoDataContract, MarkerPhotoEntity>();
            CreateMap<MarkerHeroDataContract, MarkerHeroEntity>();
            CreateMap<MarkerPriceListDataContract, MarkerPriceListEntity>();
            CreateMap<MarkerCommentListDataContract, MarkerCommentListEntity>();
            CreateMap<MarkerPhotoListDataContract, MarkerPhotoListEntity>();
            CreateMap<MarkerPhotoDetailsDataContract, MarkerPhotoDetailsEntity>();

            #endregion

            #region Marker History

            CreateMap<MarkerHistoryItemDataContract, MarkerHistoryItemEntity>();
            CreateMap<MarkerHistoryItemDataDataContract, MarkerHistoryItemDataEntity>();
            CreateMap<MarkerHistoryItemCategoryDataContract, MarkerHistoryItemCategoryEntity>();

            #endregion

            #region Marker Report

            CreateMap<MarkerContentReportDataContract, MarkerContentReportEntity>();
            CreateMap<MarkerReportDataContract, MarkerReportEntity>();

            #endregion

            #region Checklist

            // The Include calls let a base-typed map pick the derived map for derived instances;
            // each included pair still needs its own CreateMap below.
            CreateMap<ChecklistBaseDataContract, ChecklistBaseEntity>()
                .Include<ChecklistsGetResponseDataContract, ChecklistEntity>()
                .Include<ChecklistGroupDataContract, ChecklistGroupEntity>()
                .Include<ChecklistItemDataContract, ChecklistGroupItemEntity>();
            // Besides serving the base map for derived instances, this pair inherits any member
            // configuration set on the ChecklistBaseDataContract map, through the Include above.
            CreateMap<ChecklistsGetResponseDataContract, ChecklistEntity>();
            CreateMap<ChecklistGroupDataContract, ChecklistGroupEntity>();
            CreateMap<ChecklistItemDataContract, ChecklistGroupItemEntity>();

            #endregion

            #region Custom Notification

            CreateMap<CustomNotificationDataContract, CustomNotificationEntity>();

            #endregion

            #region Forum

            CreateMap<ForumDataContract, ForumEntity>();

            // Base forum maps are registered so members declared on the base types are configured
            // once.
            CreateMap<DataContracts.Base.ForumPostDataContractBase, Entities.Base.ForumPostEntityBase>();
            CreateMap<DataContracts.Base.ForumPostCommentDataContractBase, Entities.Base.ForumPostCommentEntityBase>();

            // These pairs have no Include or IncludeBase link to the base pairs above, so each one
            // matches its own and its inherited members by name on its own.
            CreateMap<ForumPostDataContract, ForumPostEntity>();
            CreateMap<ForumPostCommentDataContract, ForumPostCommentEntity>();

            CreateMap<ForumFollowingItemDataContract, ForumFollowingItemEntity>();
            CreateMap<ForumSearchItemDataContract, ForumSearchItemEntity>();

            // Any member of these responses typed as a forum contract mapped above is converted
            // through that contract's pair.
            CreateMap<ForumSearchResponseDataContract, ForumSearchResponseEntity>();
            CreateMap<ForumBlockUserDataContract, ForumBlockUserEntity>();
            CreateMap<ForumPostPagingDataContract, ForumPostPagingEntity>();
            CreateMap<ForumFollowingPagingDataContract, ForumFollowingPagingEntity>();
            CreateMap<ForumPostCommentPagingDataContract, ForumPostCommentPagingEntity>();

            #endregion

            #region Personal Note

            // The server Id lands in PersonalNoteId, while the entity's own Id is ignored and
            // keeps whatever value it already had or its default.
            CreateMap<MarkerPersonalNoteDataContract, MarkerPersonalNoteEntity>()
                .ForMember(d => d.Id, opt => opt.Ignore())
                .ForMember(d => d.PersonalNoteId, opt => opt.MapFrom(s => s.Id));

            #endregion

            #region Weather

            // Weather maps are reversible because weather entities are also turned back into
            // contracts.
            CreateMap<WeatherCityDataContract, WeatherCityEntity>().ReverseMap();
            // ReverseMap adds the entity-to-contract direction with the same name matching, so a
            // member renamed on one side is lost in both directions.
            CreateMap<WeatherCoordinateDataContract, WeatherCoordinateEntity>().ReverseMap();
            CreateMap<WeatherDataContract, WeatherEntity>().ReverseMap();
            CreateMap<WeatherFeelsLikeDataContract, WeatherFeelsLikeEntity>().ReverseMap();
            CreateMap<WeatherInfoDataContract, WeatherInfoEntity>().ReverseMap();
            CreateMap<WeatherItemDataContract, WeatherItemEntity>().ReverseMap();
            CreateMap<WeatherTemperatureDataContract, WeatherTemperatureEntity>().ReverseMap();

            #endregion

            #region Trip

            CreateMap<TripAppDataDataContract, TripAppDataEntity>();
            CreateMap<TripTypeDataContract, TripTypeEntity>();
            CreateMap<TripDataContract, TripEntity>();
            CreateMap<TripDetailsDataContract, TripDetailsEntity>();
            // Segment pairs convert incoming segments only; outgoing segment data goes through the
            // request pair below, not through a reverse of these.
            CreateMap<TripSegmentDataContract, TripSegmentEntity>();
            CreateMap<TripSegmentDetailsDataContract, TripSegmentDetailsEntity>();
            // This map runs the other way, from entity to contract, because it shapes an outgoing
            // request.
            CreateMap<TripSegmentRequestEntity, DataContracts.Requests.TripSegmentRequestDataContract>();

            #endregion

            // Without this call the pairs declared in CreateMaps2 would never be registered, and
            // mapping ban, retroactive, site note or account info contracts would fail at runtime.
            CreateMaps2();
        }
    }
}
