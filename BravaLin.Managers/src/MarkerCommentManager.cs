/*
 * Sends marker comment operations to the marker comment web service. Each method checks
 * connectivity through ManagerToolkit, builds PostData from the request's shared fields with
 * EntityHelper.ToPostData, adds its own keys and awaits one service call. The add, update and
 * reaction calls map the reply to a single MarkerCommentEntity, the list call maps it to a
 * MarkerCommentListEntity, and delete returns nothing. The only state is the injected service.
 */
using System.Threading.Tasks;
using BravaLin.Common.Models;
using BravaLin.Entities;
using BravaLin.Managers.Base;
using BravaLin.Managers.Helpers;
using BravaLin.Common.Constants;
using BravaLin.Entities.Request.Base;
using BravaLin.Managers.Interfaces;
using BravaLin.WebServices;
using BravaLin.Entities.Request;

namespace BravaLin.Managers
{
    public class MarkerCommentManager : ManagerBase, IMarkerCommentManager
    {
        private readonly IMarkerCommentWebService _markerCommentWebService;
        
        public MarkerCommentManager(
            IManagerToolkit managerToolkit,
            IMarkerCommentWebService markerCommentWebService) : 
            base(managerToolkit)
        {
            _markerCommentWebService = markerCommentWebService;
        }
        
        public async Task<MarkerCommentEntity> AddCommentAsync(MarkerCommentAddRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            // A new comment is tied to its marker by MarkerId; no CommentId is sent.
            data.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            data.Add(new PostData(PostDataKeys.Comment, entity.Comment));
            
            var dataResponse = await _markerCommentWebService.AddCommentAsync(data);

            return ManagerToolkit.Map<MarkerCommentEntity>(dataResponse);
        }

        public async Task<MarkerCommentEntity> UpdateCommentAsync(MarkerCommentUpdateRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            data.Add(new PostData(PostDataKeys.Comment, entity.Comment));
            // An edit sends MarkerId as well as CommentId, unlike forum comment edits, which send
            // CommentId alone.
            data.Add(new PostData(PostDataKeys.CommentId, entity.CommentId));

            var dataResponse = await _markerCommentWebService.UpdateCommentAsync(data);

            return ManagerToolkit.Map<MarkerCommentEntity>(dataResponse);
        }

        public async Task DeleteCommentAsync(MarkerCommentDeleteRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            // Delete also sends both MarkerId and CommentId, and returns once the service call
            // completes.
            data.Add(new PostData(PostDataKeys.CommentId, entity.CommentId));

            await _markerCommentWebService.DeleteCommentAsync(data);
        }

        public async Task<MarkerCommentListEntity> GetListAsync(MarkerCommentListRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            // RegionId is sent under the Region key, so the list is selected by region and page,
            // not by marker.
            data.Add(new PostData(PostDataKeys.Region, entity.RegionId));
            data.Add(new PostData(PostDataKeys.Page, entity.Page));

            var dataResponse = await _markerCommentWebService.GetListAsync(data);

            return ManagerToolkit.Map<MarkerCommentListEntity>(dataResponse);
        }

        public async Task<MarkerCommentEntity> SetReactionCommentAsync(MarkerCommentReactionRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            data.Add(new PostData(PostDataKeys.CommentId, entity.CommentId));
            // The request's ReactionType is sent under the ReactionTypeId key, beside the marker
            // and comment ids, and the reply is mapped to a MarkerCommentEntity.
            data.Add(new PostData(PostDataKeys.ReactionTypeId, entity.ReactionType));

            var dataResponse = await _markerCommentWebService.SetReactionCommentAsync(data);

            return ManagerToolkit.Map<MarkerCommentEntity>(dataResponse);
        }
    }
}
