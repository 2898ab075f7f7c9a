/*
 * Turns trip planner requests into web service calls and maps the replies into entities. Every
 * network method first calls EnsureInternetAvailability, so an offline device gets
 * NoInternetConnectivityException before any data is built. Each then starts from
 * entity.ToPostData() and appends its own keys in a fixed order. Structured values such as segment
 * lists travel as a JSON string in a single post field, and photos go in a separate multipart
 * list. ParseAppData is the one offline path: it reads app data from a JSON string already held.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.DataContracts;
using BravaLin.DataContracts.Requests;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Managers.Base;
using BravaLin.Managers.Helpers;
using BravaLin.Managers.Interfaces;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.Managers
{
    public class TripPlannerManager : ManagerBase, ITripPlannerManager
    {
        #region Declarations

        private readonly ITripPlannerWebService _tripPlannerWebService;

        #endregion

        public TripPlannerManager(IManagerToolkit managerToolkit,
                                  ITripPlannerWebService tripPlannerWebService)
            : base(managerToolkit)
        {
            _tripPlannerWebService = tripPlannerWebService;
        }

        /// <summary>
        /// Sends only the base fields. Extension overloads bind to the compile-time type, so
        /// RequestEntityBase selects the overload without account fields.
        /// </summary>
        public async Task<TripAppDataEntity> GetAppDataAsync(RequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            var result = await _tripPlannerWebService.GetAppDataAsync(postData);
            return ManagerToolkit.Map<TripAppDataEntity>(result);
        }

        /// <summary>
        /// Deserializes a TripAppDataDataContract with System.Text.Json, then maps it to
        /// TripAppDataEntity with the same mapper used for online replies.
        /// </summary>
        public TripAppDataEntity ParseAppData(string json)
        {
            // A null string is swapped for an empty one. System.Text.Json rejects the empty string
            // with JsonException rather than ArgumentNullException, so missing and malformed data
            // both surface as JsonException.
            if (json == null)
                json = string.Empty;

            var result = JsonSerializer.Deserialize<TripAppDataDataContract>(json);
            return ManagerToolkit.Map<TripAppDataEntity>(result);
        }

        public async Task<TripEntity> CreateTripAsync(TripCreateRequestEntity entity, byte[] photo)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.Title, entity.Title));
            postData.Add(new PostData(PostDataKeys.FuelDistancePerLiter, entity.FuelDistancePerLiter));
            postData.Add(new PostData(PostDataKeys.FuelPricePerLiter, entity.FuelPricePerLiter));
            postData.Add(new PostData(PostDataKeys.IsPublic, entity.IsPublic));

            // The upload list is always passed. It is empty when photo is null; otherwise it holds
            // one JPEG part under the field name photo, with a new GUID as its file name so each
            // upload gets a fresh name.
            var uploadParameters = new List<PostMultipartModel>();
            if (photo != null)
            {
                uploadParameters.Add(new PostMultipartModel
                {
                    Data = photo,
                    Filename = $"{System.Guid.NewGuid()}.jpg",
                    MediaType = "image/jpeg",
                    Name = "photo"
                });
            }

            var result = await _tripPlannerWebService.CreateTripAsync(postData, uploadParameters);
            return ManagerToolkit.Map<TripEntity>(result);
        }

        /// <summary>
        /// Works like CreateTripAsync, but adds TripId ahead of the trip fields; the photo handling
        /// is the same.
        /// </summary>
        public async Task<TripEntity> UpdateTripAsync(TripUpdateRequestEntity entity, byte[] photo)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.TripId, entity.TripId));
            postData.Add(new PostData(PostDataKeys.Title, entity.Title));
            postData.Add(new PostData(PostDataKeys.FuelDistancePerLiter, entity.FuelDistancePerLiter));
            postData.Add(new PostData(PostDataKeys.FuelPricePerLiter, entity.FuelPricePerLiter));
            postData.Add(new PostData(PostDataKeys.IsPublic, entity.IsPublic));

            var uploadParameters = new List<PostMultipartModel>();
            if (photo != null)
            {
                uploadParameters.Add(new PostMultipartModel
                {
                    Data = photo,
                    Filename = $"{System.Guid.NewGuid()}.jpg",
                    MediaType = "image/jpeg",
                    Name = "photo"
                });
            }

            var result = await _tripPlannerWebService.UpdateTripAsync(postData, uploadParameters);
            return ManagerToolkit.Map<TripEntity>(result);
        }

        public async Task<TripEntity> UpdateTripCurrentProgressAsync(TripUpdateCurrentProgressRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.TripId, entity.TripId));
            // Only the trip id and the new CurrentProgressSequenceNumber are added, and the reply
            // is mapped back as the updated TripEntity.
            postData.Add(new PostData(PostDataKeys.CurrentProgressSequenceNumber, entity.CurrentProgressSequenceNumber));

            var result = await _tripPlannerWebService.UpdateTripCurrentProgressAsync(postData);
            return ManagerToolkit.Map<TripEntity>(result);
        }

        public async Task<List<TripEntity>> GetTripListAsync(TripGetListRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            // Detailed is sent as given, and the reply is mapped into a List<TripEntity>.
            postData.Add(new PostData(PostDataKeys.Detailed, entity.Detailed));

            var result = await _tripPlannerWebService.GetTripListAsync(postData);
            return ManagerToolkit.Map<List<TripEntity>>(result);
        }

        public async Task<TripDetailsEntity> GetTripDetailsAsync(TripGetDetailsRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.TripId, entity.TripId));

            var result = await _tripPlannerWebService.GetTripDetailsAsync(postData);
            return ManagerToolkit.Map<TripDetailsEntity>(result);
        }

        /// <summary>
        /// Archive, restore and delete each post just the base fields plus TripId and return
        /// nothing. No reply is read, so the caller learns of a failure only through an exception
        /// from the awaited call.
        /// </summary>
        public async Task ArchiveTripAsync(TripArchiveRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.TripId, entity.TripId));
            await _tripPlannerWebService.ArchiveTripAsync(postData);
        }

        public async Task RestoreTripAsync(TripRestoreRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.TripId, entity.TripId));
            await _tripPlannerWebService.RestoreTripAsync(postData);
        }

        public async Task DeleteTripAsync(TripDeleteRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.TripId, entity.TripId));
            await _tripPlannerWebService.DeleteTripAsync(postData);
        }

        public async Task SetTripSegmentsAsync(TripSetSegmentsRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            // Segment entities are mapped to TripSegmentRequestDataContract before serializing, so
            // the JSON follows the contract's shape rather than the entity's. The whole list is
            // sent as one string under the Data key.
            var data = ManagerToolkit.Map<List<TripSegmentRequestDataContract>>(entity.Segments);
            var postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.TripId, entity.TripId));
            postData.Add(new PostData(PostDataKeys.Data, JsonSerializer.Serialize(data)));
            await _tripPlannerWebService.SetTripSegmentsAsync(postData);
        }

        public async Task<TripDetailsEntity> SetTripSegmentSubsetAsync(TripSetSegmentSubsetRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            // Uses the same segment serialization as SetTripSegmentsAsync, but under the Segments
            // key and with TopSegmentId alongside. Unlike SetTripSegmentsAsync, it returns the
            // updated trip details.
            var segments = ManagerToolkit.Map<List<TripSegmentRequestDataContract>>(entity.Segments);
            var postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.TripId, entity.TripId));
            postData.Add(new PostData(PostDataKeys.TopSegmentId, entity.TopSegmentId));
            postData.Add(new PostData(PostDataKeys.Segments, JsonSerializer.Serialize(segments)));
            var result = await _tripPlannerWebService.SetTripSegmentSubsetAsync(postData);
            return ManagerToolkit.Map<TripDetailsEntity>(result);
        }

        public async Task DeleteTripSegmentsAsync(TripDeleteSegmentsRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.TripId, entity.TripId));
            // SegmentIds are serialized directly, with no mapping; if they are numbers, a
            // collection holding 4 and 7 becomes the string [4,7].
            postData.Add(new PostData(PostDataKeys.Segments, JsonSerializer.Serialize(entity.SegmentIds)));
            await _tripPlannerWebService.DeleteTripSegmentsAsync(postData);
        }
    }
}
