/*
 * Declares trip planner operations. These cover loading app data; creating and updating trips with
 * photo bytes; tracking current progress; listing trips and fetching their details; archiving,
 * deleting and restoring trips; and editing trip segments.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Managers.Interfaces
{
    public interface ITripPlannerManager
    {
        Task<TripAppDataEntity> GetAppDataAsync(RequestEntityBase entity);

        /// <summary>
        /// Synchronous, and builds the same TripAppDataEntity that GetAppDataAsync returns, but
        /// from a JSON string rather than a request entity.
        /// </summary>
        TripAppDataEntity ParseAppData(string json);

        Task<TripEntity> CreateTripAsync(TripCreateRequestEntity entity, byte[] photo);

        Task<TripEntity> UpdateTripAsync(TripUpdateRequestEntity entity, byte[] photo);

        Task<TripEntity> UpdateTripCurrentProgressAsync(TripUpdateCurrentProgressRequestEntity entity);

        Task<List<TripEntity>> GetTripListAsync(TripGetListRequestEntity entity);

        Task<TripDetailsEntity> GetTripDetailsAsync(TripGetDetailsRequestEntity entity);

        Task ArchiveTripAsync(TripArchiveRequestEntity entity);

        Task DeleteTripAsync(TripDeleteRequestEntity entity);

        Task RestoreTripAsync(TripRestoreRequestEntity entity);

        Task SetTripSegmentsAsync(TripSetSegmentsRequestEntity entity);

        /// <summary>
        /// Of the three segment calls, only this one returns trip details; SetTripSegmentsAsync and
        /// DeleteTripSegmentsAsync return nothing.
        /// </summary>
        Task<TripDetailsEntity> SetTripSegmentSubsetAsync(TripSetSegmentSubsetRequestEntity entity);

        Task DeleteTripSegmentsAsync(TripDeleteSegmentsRequestEntity entity);
    }
}
