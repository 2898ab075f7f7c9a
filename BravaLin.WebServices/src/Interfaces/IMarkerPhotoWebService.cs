using BravaLin.Common.Models;
using BravaLin.DataContracts;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BravaLin.WebServices.Interfaces
{
    /// <summary>
    /// Interface IMarkerPhotoWebService
    /// </summary>
    public interface IMarkerPhotoWebService
    {
        /// <summary>
        /// Gets the list asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;MarkerPhotoListDataContract&gt;.</returns>
        Task<MarkerPhotoListDataContract> GetListAsync(List<PostData> data);

        /// <summary>
        /// Adds the photo asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="multipartData">The multipart data.</param>
        /// <returns>Task&lt;MarkerPhotoDataContract&gt;.</returns>
        Task<MarkerPhotoDataContract> AddPhotoAsync(List<PostData> data, List<PostMultipartModel> multipartData);

        /// <summary>
        /// Updates the photo asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;MarkerPhotoDataContract&gt;.</returns>
        Task<MarkerPhotoDataContract> UpdatePhotoAsync(List<PostData> data);

        /// <summary>
        /// Deletes the photo asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task DeletePhotoAsync(List<PostData> data);

        /// <summary>
        /// Sets the photo reaction asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;MarkerPhotoDataContract&gt;.</returns>
        Task<MarkerPhotoDataContract> SetPhotoReactionAsync(List<PostData> data);
    }
}
