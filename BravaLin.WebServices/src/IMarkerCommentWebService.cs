using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;
using BravaLin.DataContracts;
using BravaLin.DataContracts.Response;

namespace BravaLin.WebServices
{
    /// <summary>
    /// Comment calls on site markers.
    /// </summary>
    public interface IMarkerCommentWebService
    {
        /// <summary>
        /// Every call takes its request fields as a list of PostData.
        /// </summary>
        Task<MarkerCommentDataContract> AddCommentAsync(List<PostData> data);
        Task<MarkerCommentDataContract> UpdateCommentAsync(List<PostData> data);
        /// <summary>
        /// Delete has no reply payload to read.
        /// </summary>
        Task DeleteCommentAsync(List<PostData> data);
        Task<MarkerCommentListDataContract> GetListAsync(List<PostData> data);
        Task<MarkerCommentDataContract> SetReactionCommentAsync(List<PostData> data);
    }
}
