using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;
using BravaLin.DataContracts;
using BravaLin.DataContracts.Response;

namespace BravaLin.WebServices
{
    /// <summary>
    /// Site (marker) calls of the newer API.
    /// </summary>
    public interface IMarkerWebService
    {
        /// <summary>
        /// Each call sends its fields as PostData and returns the matching data contract.
        /// </summary>
        Task<MarkerAddDataContract> CreateMarkerAsync(List<PostData> data);
        Task<MarkerUpdateDataContract> UpdateMarkerAsync(List<PostData> data);
        Task<MarkerListDataContract> ListMarkersAsync(List<PostData> data);
        Task<MarkerDataContract> UploadMarkerDetailsAsync(List<PostData> data);
        Task<MarkerRatingDataContract> UploadMarkerRatingsAsync(List<PostData> data);
        /// <summary>
        /// Reactions come back as a plain list, not wrapped in a list contract.
        /// </summary>
        Task<List<MarkerReactionDataContract>> GetMarkerReactionsAsync(List<PostData> data);
        Task<List<MarkerReactionBulkPostDataContract>> BulkPostMarkerReactionAsync(List<PostData> data);
        Task<MarkerInfoDataContract> GetMarkerInfoAsync(List<PostData> data);
        /// <summary>
        /// Setting the hero returns no payload.
        /// </summary>
        Task SetMarkerHeroAsync(List<PostData> data);
        Task<List<MarkerHistoryItemDataContract>> GetMarkerHistoryAsync(List<PostData> data);
    }
}
