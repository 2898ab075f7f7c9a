using BravaLin.Common.Models;
using BravaLin.DataContracts;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BravaLin.WebServices.Interfaces
{
    /// <summary>
    /// Interface IMarkerPriceWebService
    /// </summary>
    public interface IMarkerPriceWebService
    {
        /// <summary>
        /// Creates the price asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;MarkerPriceDataContract&gt;.</returns>
        Task<MarkerPriceDataContract> CreatePriceAsync(List<PostData> data);

        /// <summary>
        /// Updates the price asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;MarkerPriceDataContract&gt;.</returns>
        Task<MarkerPriceDataContract> UpdatePriceAsync(List<PostData> data);

        /// <summary>
        /// Lists the prices asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;MarkerPriceListDataContract&gt;.</returns>
        Task<MarkerPriceListDataContract> ListPricesAsync(List<PostData> data);

        /// <summary>
        /// Deletes the price asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task DeletePriceAsync(List<PostData> data);

        /// <summary>
        /// Sets the reaction price asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;MarkerPriceDataContract&gt;.</returns>
        Task<MarkerPriceDataContract> SetReactionPriceAsync(List<PostData> data);
    }
}
