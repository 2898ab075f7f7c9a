/*
 * Declares filing reports against marker content, markers, closed markers, forum posts and forum
 * post comments.
 */
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request;

namespace BravaLin.Managers.Interfaces
{
    public interface IReportManager
    {
        Task<MarkerContentReportEntity> AddMarkerContentReportAsync(MarkerContentReportRequestEntity entity);

        Task<MarkerReportEntity> AddMarkerReportAsync(MarkerReportRequestEntity entity);

        /// <summary>
        /// Closed-marker reports return the same MarkerReportEntity as general marker reports,
        /// while both forum reports return nothing.
        /// </summary>
        Task<MarkerReportEntity> AddMarkerClosedReportAsync(MarkerClosedReportRequestEntity entity);

        Task AddReportForumPostAsync(ForumReportPostRequestEntity entity);

        Task AddReportForumPostCommentAsync(ForumReportPostCommentRequestEntity entity);
    }
}
