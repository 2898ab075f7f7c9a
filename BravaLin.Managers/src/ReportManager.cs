/*
 * Sends user reports about markers, marker content, forum posts and forum comments to the report
 * web service. Each method checks connectivity, starts from the request entity's ToPostData
 * fields, appends a report type name and the id of the reported item, then awaits the service.
 * Marker and content reports map the returned contract to an entity, while forum post and comment
 * reports return nothing.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.DataContracts;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Managers.Base;
using BravaLin.Managers.Helpers;
using BravaLin.Managers.Interfaces;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.Managers
{
    public class ReportManager : ManagerBase, IReportManager
    {
        private readonly IReportWebService _reportWebService;

        /// <summary>
        /// The parameter name differs from the field, but it is the one service used by every
        /// report call.
        /// </summary>
        public ReportManager(IManagerToolkit managerToolkit, IReportWebService markerReportWebService) : base(managerToolkit)
        {
            _reportWebService = markerReportWebService;
        }

        public async Task<MarkerReportEntity> AddMarkerReportAsync(MarkerReportRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> args = entity.ToPostData();
            args.Add(new PostData(PostDataKeys.ReportTypeName, entity.ReportTypeName));
            args.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            args.Add(new PostData(PostDataKeys.Comment, entity.Comment));

            // The reply type comes from the service method; it is mapped to MarkerReportEntity,
            // the same type the closed report returns.
            var dataContract = await _reportWebService.AddMarkerReportAsync(args);

            return ManagerToolkit.Map<MarkerReportEntity>(dataContract);
        }

        /// <summary>
        /// A closed report adds a start date, end date and permanently-closed flag on top of the
        /// marker report fields, each posted as given.
        /// </summary>
        public async Task<MarkerReportEntity> AddMarkerClosedReportAsync(MarkerClosedReportRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> args = entity.ToPostData();
            args.Add(new PostData(PostDataKeys.ReportTypeName, entity.ReportTypeName));
            args.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            args.Add(new PostData(PostDataKeys.StartDate, entity.StartDate));
            args.Add(new PostData(PostDataKeys.EndDate, entity.EndDate));
            args.Add(new PostData(PostDataKeys.PermanentlyClosed, entity.PermanentlyClosed));
            args.Add(new PostData(PostDataKeys.Comment, entity.Comment));

            MarkerReportDataContract dataContract = await _reportWebService.AddMarkerClosedReportAsync(args);

            return ManagerToolkit.Map<MarkerReportEntity>(dataContract);
        }

        public async Task<MarkerContentReportEntity> AddMarkerContentReportAsync(MarkerContentReportRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> args = entity.ToPostData();
            // The content id is the only extra field beyond the type name and marker id; no
            // comment is sent for content reports.
            args.Add(new PostData(PostDataKeys.ContentId, entity.ContentId));
            args.Add(new PostData(PostDataKeys.ReportTypeName, entity.ReportTypeName));
            args.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));

            var dataContract = await _reportWebService.AddMarkerContentReportAsync(args);

            return ManagerToolkit.Map<MarkerContentReportEntity>(dataContract);
        }

        /// <summary>
        /// Forum reports carry only the post id and type name, with no marker id or comment, and
        /// give the caller no result.
        /// </summary>
        public async Task AddReportForumPostAsync(ForumReportPostRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> args = entity.ToPostData();
            args.Add(new PostData(PostDataKeys.ForumPostId, entity.ForumPostId));
            args.Add(new PostData(PostDataKeys.ReportTypeName, entity.ReportTypeName));

            await _reportWebService.AddReportForumPostAsync(args);
        }

        /// <summary>
        /// Same as the post report, but the reported item is identified by the comment id.
        /// </summary>
        public async Task AddReportForumPostCommentAsync(ForumReportPostCommentRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> args = entity.ToPostData();
            args.Add(new PostData(PostDataKeys.ForumPostCommentId, entity.ForumPostCommentId));
            args.Add(new PostData(PostDataKeys.ReportTypeName, entity.ReportTypeName));

            await _reportWebService.AddReportForumPostCommentAsync(args);
        }
    }
}
