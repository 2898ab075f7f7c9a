/*
 * Covers two kinds of marker data. Synchronous Get and Save pairs handle lookup lists such as
 * categories, category groups and types, marker types, detail types, statuses and item types. The
 * asynchronous methods take request entities for adding, updating, listing, rating, reacting to
 * and inspecting markers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request;

namespace BravaLin.Managers.Interfaces
{
    public interface IMarkerManager
    {
        /// <summary>
        /// Each Get here is paired with the Save for the same entity type, and both work on whole
        /// lists.
        /// </summary>
        List<CategoryEntity> GetCategories();

        void SaveCategories(List<CategoryEntity> list);

        List<CategoryGroupEntity> GetCategoryGroups();

        void SaveCategoryGroups(List<CategoryGroupEntity> list);

        List<CategoryTypeEntity> GetCategoryTypes();

        void SaveCategoryTypes(List<CategoryTypeEntity> list);

        List<MarkerTypeEntity> GetMarkerTypes();

        void SaveMarkerTypes(List<MarkerTypeEntity> list);

        List<MarkerDetailTypeEntity> GetMarkerDetailTypes();

        void SaveMarkerDetailTypes(List<MarkerDetailTypeEntity> list);

        List<MarkerStatusEntity> GetMarkerStatuses();

        void SaveMarkerStatuses(List<MarkerStatusEntity> list);

        List<MarkerItemTypeEntity> GetMarkerItemTypes();

        void SaveMarkerItemTypes(List<MarkerItemTypeEntity> list);

        /// <summary>
        /// From here on, every member is asynchronous and takes a dedicated request entity.
        /// </summary>
        Task<MarkerAddEntity> AddNewMarkerAsync(MarkerAddRequestEntity entity);

        Task<MarkerUpdateEntity> UpdateMarkerAsync(MarkerUpdateRequestEntity entity);

        Task<MarkerListEntity> GetMarkersListAsync(MarkerListRequestEntity entity);

        Task<MarkerEntity> UploadMarkerDetailsAsync(MarkerRequestEntity entity);

        Task<MarkerRatingEntity> UploadMarkerRatingsAsync(MarkerRatingRequestEntity entity);

        Task<List<MarkerReactionEntity>> GetMarkerReactionAsync(MarkerReactionRequestEntity entity);

        /// <summary>
        /// Posts several reactions in one call and returns a list of bulk-post results rather than
        /// a single entity.
        /// </summary>
        Task<List<MarkerReactionBulkPostEntity>> BulkPostMarkerReactionAsync(MarkerReactionBulkPostRequestEntity entity);

        Task<MarkerInfoEntity> GetMarkerInfoAsync(MarkerInfoRequestEntity entity);

        Task SetMarkerHeroAsync(MarkerSetHeroRequestEntity entity);

        Task<List<MarkerHistoryItemEntity>> GetMarkerHistoryAsync(MarkerHistoryRequestEntity entity);
    }
}
