using BravaLin.Common.Models;
using BravaLin.DataContracts;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BravaLin.WebServices.Interfaces
{
    /// <summary>
    /// Interface IMarkerPersonalNoteWebService
    /// </summary>
    public interface IMarkerPersonalNoteWebService
    {
        /// <summary>
        /// Gets the asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;MarkerPersonalNoteDataContract&gt;.</returns>
        Task<MarkerPersonalNoteDataContract> GetAsync(List<PostData> data);

        /// <summary>
        /// Creates the asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;MarkerPersonalNoteDataContract&gt;.</returns>
        Task<MarkerPersonalNoteDataContract> CreateAsync(List<PostData> data);

        /// <summary>
        /// Updates the asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;MarkerPersonalNoteDataContract&gt;.</returns>
        Task<MarkerPersonalNoteDataContract> UpdateAsync(List<PostData> data);
    }
}
