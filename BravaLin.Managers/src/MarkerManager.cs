/*
 * Connects marker entities to two back ends: a local marker repository that holds lookup lists and
 * a marker web service. The repository methods map entity lists to data-object lists, or back,
 * through ManagerToolkit.Map, and some reads drop disabled rows. Every web service method keeps
 * one order: it checks internet availability through the toolkit, takes the list returned by the
 * request entity's ToPostData, appends PostData items for its own fields, awaits the matching web
 * service call and, where there is a result, maps it back to an entity. Apart from the three
 * injected dependencies, no state is kept between calls.
 */
using AutoMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.DataContracts;
using BravaLin.DataObjects;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Managers.Base;
using BravaLin.Managers.Helpers;
using BravaLin.Managers.Interfaces;
using BravaLin.Repositories;
using BravaLin.Repositories.Interfaces;
using BravaLin.WebServices;

namespace BravaLin.Managers
{
    /// <summary>
    /// The toolkit goes to ManagerBase and is reached here as ManagerToolkit, which does all the
    /// mapping and connectivity checks below.
    /// </summary>
    public class MarkerManager : ManagerBase, IMarkerManager
    {
        private readonly IMarkerWebService _markersWebService;
        private readonly IMarkerRepository _markerRepository;
        public MarkerManager(IManagerToolkit managerToolkit, IMarkerWebService markersWebService, IMarkerRepository markerRepository) : base(managerToolkit)
        {
            _markersWebService = markersWebService;
            _markerRepository = markerRepository;
        }

        #region Repository

        /// <summary>
        /// Returns every category the repository holds, mapped to entities, with no IsEnabled
        /// filter, unlike the marker type, detail type and status reads.
        /// </summary>
        public List<CategoryEntity> GetCategories()
        {
            var data = _markerRepository.GetCategories();
            return ManagerToolkit.Map<List<CategoryEntity>>(data);
        }

        /// <summary>
        /// The whole entity list is mapped to data objects first and handed to the repository in
        /// one call; how existing rows are merged or replaced is up to the repository.
        /// </summary>
        public void SaveCategories(List<CategoryEntity> list)
        {
            var data = ManagerToolkit.Map<List<CategoryDataObject>>(list);
            _markerRepository.SaveCategories(data);
        }

        public List<CategoryGroupEntity> GetCategoryGroups()
        {
            var data = _markerRepository.GetCategoryGroups();
            return ManagerToolkit.Map<List<CategoryGroupEntity>>(data);
        }

        public void SaveCategoryGroups(List<CategoryGroupEntity> list)
        {
            var data = ManagerToolkit.Map<List<CategoryGroupDataObject>>(list);
            _markerRepository.SaveCategoryGroups(data);
        }

        public List<CategoryTypeEntity> GetCategoryTypes()
        {
            var data = _markerRepository.GetCategoryTypes();
            return ManagerToolkit.Map<List<CategoryTypeEntity>>(data);
        }

        public void SaveCategoryTypes(List<CategoryTypeEntity> list)
        {
            var data = ManagerToolkit.Map<List<CategoryTypeDataObject>>(list);
            _markerRepository.SaveCategoryTypes(data);
        }

        public List<MarkerTypeEntity> GetMarkerTypes()
        {
            // Only rows with IsEnabled true are mapped, so disabled marker types never reach
            // callers; if every row is disabled the result is an empty list.
            var data = _markerRepository.GetMarkerTypes().Where(x => x.IsEnabled);
            return ManagerToolkit.Map<List<MarkerTypeEntity>>(data);
        }

        /// <summary>
        /// Saving does not filter, so disabled marker types in the list are still stored, and
        /// GetMarkerTypes hides them again on the next read.
        /// </summary>
        public void SaveMarkerTypes(List<MarkerTypeEntity> list)
        {
            var data = ManagerToolkit.Map<List<MarkerTypeDataObject>>(list);
            _markerRepository.SaveMarkerTypes(data);
        }

        public List<MarkerDetailTypeEntity> GetMarkerDetailTypes()
        {
            // Same IsEnabled filter as GetMarkerTypes, so only enabled detail types are returned.
            var data = _markerRepository.GetMarkerDetailTypes().Where(x => x.IsEnabled);
            return ManagerToolkit.Map<List<MarkerDetailTypeEntity>>(data);
        }

        public void SaveMarkerDetailTypes(List<MarkerDetailTypeEntity> list)
        {
            var data = ManagerToolkit.Map<List<MarkerDetailTypeDataObject>>(list);
            _markerRepository.SaveMarkerDetailTypes(data);
        }

        public List<MarkerStatusEntity> GetMarkerStatuses()
        {
            // Disabled statuses are filtered out here too, while SaveMarkerStatuses stores
            // whatever it is given.
            var data = _markerRepository.GetMarkerStatuses().Where(x => x.IsEnabled);
            return ManagerToolkit.Map<List<MarkerStatusEntity>>(data);
        }

        public void SaveMarkerStatuses(List<MarkerStatusEntity> list)
        {
            var data = ManagerToolkit.Map<List<MarkerStatusDataObject>>(list);
            _markerRepository.SaveMarkerStatuses(data);
        }

        public List<MarkerItemTypeEntity> GetMarkerItemTypes()
        {
            var data = _markerRepository.GetMarkerItemTypes();
            return ManagerToolkit.Map<List<MarkerItemTypeEntity>>(data);
        }

        public void SaveMarkerItemTypes(List<MarkerItemTypeEntity> list)
        {
            var data = ManagerToolkit.Map<List<MarkerItemTypeDataObject>>(list);
            _markerRepository.SaveMarkerItemTypes(data);
        }
        #endregion

        #region WebService

        /// <summary>
        /// The create payload is the base post data plus coordinates, global and local names,
        /// region and type, with Categories sent as one value.
        /// </summary>
        public async Task<MarkerAddEntity> AddNewMarkerAsync(MarkerAddRequestEntity entity)
        {
            // Connectivity is checked before any payload is built or the service is called.
            ManagerToolkit.EnsureInternetAvailability();

            var list = entity.ToPostData();
            list.Add(new PostData(PostDataKeys.MarkerLatitude, entity.MarkerLatitude));
            list.Add(new PostData(PostDataKeys.MarkerLongitude, entity.MarkerLongitude));
            list.Add(new PostData(PostDataKeys.GlobalName, entity.GlobalName));
            list.Add(new PostData(PostDataKeys.LocalName, entity.LocalName));
            list.Add(new PostData(PostDataKeys.Region, entity.Region));
            list.Add(new PostData(PostDataKeys.Type, entity.Type));
            // System.Text.Json turns the whole Categories collection into one JSON text under a
            // single key, not one item per category; a null collection becomes the text null.
            list.Add(new PostData(PostDataKeys.Categories, JsonSerializer.Serialize(entity.Categories)));

            var result = await _markersWebService.CreateMarkerAsync(list);

            return ManagerToolkit.Map<MarkerAddEntity>(result);
        }

        /// <summary>
        /// Sends the same fields as AddNewMarkerAsync plus MarkerId, so a field added to one
        /// payload usually belongs in the other as well.
        /// </summary>
        public async Task<MarkerUpdateEntity> UpdateMarkerAsync(MarkerUpdateRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var list = entity.ToPostData();
            list.Add(new PostData(PostDataKeys.MarkerLatitude, entity.MarkerLatitude));
            list.Add(new PostData(PostDataKeys.MarkerLongitude, entity.MarkerLongitude));
            list.Add(new PostData(PostDataKeys.GlobalName, entity.GlobalName));
            list.Add(new PostData(PostDataKeys.LocalName, entity.LocalName));
            list.Add(new PostData(PostDataKeys.Region, entity.Region));
            list.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            list.Add(new PostData(PostDataKeys.Type, entity.Type));
            list.Add(new PostData(PostDataKeys.Categories, JsonSerializer.Serialize(entity.Categories)));

            var result = await _markersWebService.UpdateMarkerAsync(list);

            return ManagerToolkit.Map<MarkerUpdateEntity>(result);
        }

        /// <summary>
        /// LastTime, InitList and Page are passed through unchanged, with no defaulting or
        /// conversion here.
        /// </summary>
        public async Task<MarkerListEntity> GetMarkersListAsync(MarkerListRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var list = entity.ToPostData();
            list.Add(new PostData(PostDataKeys.LastTime, entity.LastTime));
            list.Add(new PostData(PostDataKeys.InitList, entity.InitList));
            list.Add(new PostData(PostDataKeys.Page, entity.Page));

            var result = await _markersWebService.ListMarkersAsync(list);

            return ManagerToolkit.Map<MarkerListEntity>(result);
        }

        /// <summary>
        /// Details goes out as a single value exactly as given; unlike Categories it is not
        /// serialized here.
        /// </summary>
        public async Task<MarkerEntity> UploadMarkerDetailsAsync(MarkerRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var list = entity.ToPostData();
            list.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            list.Add(new PostData(PostDataKeys.Details, entity.Details));

            var result = await _markersWebService.UploadMarkerDetailsAsync(list);

            return ManagerToolkit.Map<MarkerEntity>(result);
        }

        public async Task<MarkerRatingEntity> UploadMarkerRatingsAsync(MarkerRatingRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var list = entity.ToPostData();
            list.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            list.Add(new PostData(PostDataKeys.Score, entity.Score));

            // Remarks is optional: null or empty leaves the key out of the payload entirely, so no
            // empty value is sent.
            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                list.Add(new PostData(PostDataKeys.Remarks, entity.Remarks));
            }

            var result = await _markersWebService.UploadMarkerRatingsAsync(list);

            return ManagerToolkit.Map<MarkerRatingEntity>(result);
        }

        public async Task<List<MarkerReactionEntity>> GetMarkerReactionAsync(MarkerReactionRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var list = entity.ToPostData();
            // A ReactionTypeId of 0 leaves the key out, so the request carries only the base post
            // data; any other value, such as 2, is sent as ReactionTypeId 2.
            if (entity.ReactionTypeId != 0)
            {
                list.Add(new PostData(PostDataKeys.ReactionTypeId, entity.ReactionTypeId));
            }

            var result = await _markersWebService.GetMarkerReactionsAsync(list);

            return ManagerToolkit.Map<List<MarkerReactionEntity>>(result);
        }

        public async Task<List<MarkerReactionBulkPostEntity>> BulkPostMarkerReactionAsync(MarkerReactionBulkPostRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var list = entity.ToPostData();
            
            // All site and reaction pairs go out as one JSON string under SiteAndReactions, so a
            // bulk post is a single web call.
            list.Add(new PostData(PostDataKeys.SiteAndReactions, JsonSerializer.Serialize(entity.SiteAndReactions)));
            
            var result = await _markersWebService.BulkPostMarkerReactionAsync(list);

            return ManagerToolkit.Map<List<MarkerReactionBulkPostEntity>>(result);
        }

        public async Task<MarkerInfoEntity> GetMarkerInfoAsync(MarkerInfoRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var list = entity.ToPostData();
            list.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            // Flags are sent as the strings "1" or "0" rather than booleans; for example, All
            // false and Photos true give All "0" and Photos "1".
            list.Add(new PostData(PostDataKeys.All, entity.All ? "1" : "0"));
            list.Add(new PostData(PostDataKeys.Comments, entity.Comments ? "1" : "0"));
            list.Add(new PostData(PostDataKeys.Prices, entity.Prices ? "1" : "0"));
            list.Add(new PostData(PostDataKeys.Photos, entity.Photos ? "1" : "0"));
            // entity.Page is offset by one for the service, so Page 0 sends 1; the same value goes
            // to the comments, prices and photos pages, which therefore always page together.
            list.Add(new PostData(PostDataKeys.CommentsPage, entity.Page + 1));
            list.Add(new PostData(PostDataKeys.PricesPage, entity.Page + 1));
            list.Add(new PostData(PostDataKeys.PhotosPage, entity.Page + 1));

            var result = await _markersWebService.GetMarkerInfoAsync(list);

            return ManagerToolkit.Map<MarkerInfoEntity>(result);
        }

        /// <summary>
        /// Returns nothing; the service call's completion is the only outcome, and any exception
        /// from it reaches the caller.
        /// </summary>
        public async Task SetMarkerHeroAsync(MarkerSetHeroRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var list = entity.ToPostData();

            list.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            list.Add(new PostData(PostDataKeys.MarkerPhotoId, entity.MarkerPhotoId));

            await _markersWebService.SetMarkerHeroAsync(list);
        }

        /// <summary>
        /// Only MarkerId is added to the base post data; the response is mapped as a list of
        /// history item entities.
        /// </summary>
        public async Task<List<MarkerHistoryItemEntity>> GetMarkerHistoryAsync(MarkerHistoryRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var list = entity.ToPostData();

            list.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));

            var result = await _markersWebService.GetMarkerHistoryAsync(list);

            return ManagerToolkit.Map<List<MarkerHistoryItemEntity>>(result);
        }

        #endregion
    }
}
