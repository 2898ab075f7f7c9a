using BravaLin.Common.Models;
using BravaLin.DataContracts;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BravaLin.WebServices.Interfaces
{
    /// <summary>
    /// Interface ITripPlannerWebService
    /// </summary>
    public interface ITripPlannerWebService
    {
        /// <summary>
        /// Get Trip Planner App Data asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;TripAppDataDataContract&gt;.</returns>
        Task<TripAppDataDataContract> GetAppDataAsync(List<PostData> data);

        /// <summary>
        /// Creates the trip asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="multipartData">The multipart data.</param>
        /// <returns>Task&lt;TripDataContract&gt;.</returns>
        Task<TripDataContract> CreateTripAsync(List<PostData> data, List<PostMultipartModel> multipartData);

        /// <summary>
        /// Updates the trip asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="multipartData">The multipart data.</param>
        /// <returns>Task&lt;TripDataContract&gt;.</returns>
        Task<TripDataContract> UpdateTripAsync(List<PostData> data, List<PostMultipartModel> multipartData);

        /// <summary>
        /// Updates the trip current progress asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;TripDataContract&gt;.</returns>
        Task<TripDataContract> UpdateTripCurrentProgressAsync(List<PostData> data);

        /// <summary>
        /// Gets the trip list asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;List&lt;TripDataContract&gt;&gt;.</returns>
        Task<List<TripDataContract>> GetTripListAsync(List<PostData> data);

        /// <summary>
        /// Gets the trip details asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;TripDetailsDataContract&gt;.</returns>
        Task<TripDetailsDataContract> GetTripDetailsAsync(List<PostData> data);

        /// <summary>
        /// Archives the trip asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task ArchiveTripAsync(List<PostData> data);

        /// <summary>
        /// Deletes the trip asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task DeleteTripAsync(List<PostData> data);

        /// <summary>
        /// Restores the trip asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task RestoreTripAsync(List<PostData> data);

        /// <summary>
        /// Sets the trip segments asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task SetTripSegmentsAsync(List<PostData> data);

        /// <summary>
        /// Sets the trip segment subset asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;TripDetailsDataContract&gt;.</returns>
        Task<TripDetailsDataContract> SetTripSegmentSubsetAsync(List<PostData> data);

        /// <summary>
        /// Deletes the trip segments asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task DeleteTripSegmentsAsync(List<PostData> data);

    }
}
