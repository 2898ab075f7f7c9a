using BravaLin.DataContracts;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;

namespace BravaLin.WebServices.Interfaces
{
    /// <summary>
    /// Interface IReportWebService
    /// </summary>
    public interface IReportWebService
    {
        /// <summary>
        /// Adds the marker report asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;MarkerReportDataContract&gt;.</returns>
        Task<MarkerReportDataContract> AddMarkerReportAsync(List<PostData> data);

        /// <summary>
        /// Adds the marker content report asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;MarkerContentReportDataContract&gt;.</returns>
        Task<MarkerContentReportDataContract> AddMarkerContentReportAsync(List<PostData> data);

        /// <summary>
        /// Adds the marker closed report asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;MarkerReportDataContract&gt;.</returns>
        Task<MarkerReportDataContract> AddMarkerClosedReportAsync(List<PostData> data);

        /// <summary>
        /// Adds the report forum post asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        Task AddReportForumPostAsync(List<PostData> data);

        /// <summary>
        /// Adds the report forum post comment asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        Task AddReportForumPostCommentAsync(List<PostData> data);
    }
}
