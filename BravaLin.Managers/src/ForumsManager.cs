/*
 * Turns forum, post and comment operations into web service calls. Each method first calls
 * ManagerToolkit.EnsureInternetAvailability, then builds a PostData list from the request's shared
 * fields with EntityHelper.ToPostData, appends its own keys, and awaits one service call. Read
 * methods pass the reply to ManagerToolkit.Map to get entities, and create and edit methods for
 * posts and comments return only the reply's Id. The rest return once the call completes. The last
 * six methods use a second service, _forumsWebServices, and pass its reply to ToResult, so callers
 * get a ManagerResult instead of a mapped entity. No state is shared between calls beyond the two
 * injected services.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;
using BravaLin.Common.Constants;
using BravaLin.Entities;
using BravaLin.Entities.Request.Base;
using BravaLin.Managers.Base;
using BravaLin.Managers.Helpers;
using BravaLin.Managers.Interfaces;
using BravaLin.WebServices.Interfaces;
using BravaLin.Entities.Request;
using BravaLin.Entities.Response;

namespace BravaLin.Managers
{
    /// <summary>
    /// ManagerToolkit is handed to the base class in the constructor. Every method here relies on
    /// it for the connectivity check, and the read methods also use it for mapping.
    /// </summary>
    public class ForumsManager : ManagerBase, IForumsManager
    {
        /// <summary>
        /// Serves the methods whose names end in Async; their replies are either mapped by the
        /// toolkit or read for their Id.
        /// </summary>
        private readonly IForumsWebService _forumsWebService;
        /// <summary>
        /// Serves FetchForumPosts, UseAdminTool, Post, Delete, Follow and ReportContent, whose
        /// replies all go through ToResult.
        /// </summary>
        private readonly IForumsWebServices _forumsWebServices;

        /// <summary>
        /// Stores both services as given; neither is checked for null here, so a missing one only
        /// surfaces at the first call that uses it.
        /// </summary>
        public ForumsManager(
            IManagerToolkit managerToolkit,
            IForumsWebService forumsWebService,
            IForumsWebServices forumsWebServices) : 
            base(managerToolkit)
        {
            _forumsWebService = forumsWebService;
            _forumsWebServices = forumsWebServices;
        }

        public async Task<List<ForumEntity>> GetForumsAsync(UserRequestEntityBase entity)
        {
            // Runs ahead of building the payload and the web call, in this and in every other
            // method of the class.
            ManagerToolkit.EnsureInternetAvailability();

            // No forum-specific keys are added, so only the fields ToPostData takes from the
            // request base are sent.
            var data = EntityHelper.ToPostData(entity);

            var dataResponse = await _forumsWebService.GetForumsAsync(data);

            // The toolkit's mapper converts the raw reply into a list of ForumEntity.
            return ManagerToolkit.Map<List<ForumEntity>>(dataResponse);
        }

        public async Task UpdateForumAsync(ForumUpdateRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            // Keys are appended after the shared fields, so the payload holds the base fields
            // first, then Name, then ForumId.
            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.Name, entity.Name));
            data.Add(new PostData(PostDataKeys.ForumId, entity.ForumId));

            await _forumsWebService.UpdateForumAsync(data);
        }

        public async Task DeleteForumAsync(ForumDeleteRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.ForumId, entity.ForumId));

            await _forumsWebService.DeleteForumAsync(data);
        }

        public async Task LockForumAsync(ForumLockRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            // Value is sent beside ForumId. ChangePriorityForumAsync builds the same payload and
            // differs only in the service method it calls.
            data.Add(new PostData(PostDataKeys.Value, entity.Value));
            data.Add(new PostData(PostDataKeys.ForumId, entity.ForumId));

            await _forumsWebService.LockForumAsync(data);
        }

        public async Task ChangePriorityForumAsync(ForumChangePriorityRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.Value, entity.Value));
            data.Add(new PostData(PostDataKeys.ForumId, entity.ForumId));

            await _forumsWebService.ChangePriorityForumAsync(data);
        }
        
        public async Task<ForumPostPagingEntity> GetForumPostsAsync(ForumGetPostsRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.ForumId, entity.ForumId));
            // ForumId picks the forum and Page the page of its posts; the paged reply is mapped to
            // ForumPostPagingEntity.
            data.Add(new PostData(PostDataKeys.Page, entity.Page));

            var dataResponse = await _forumsWebService.GetForumPostsAsync(data);

            return ManagerToolkit.Map<ForumPostPagingEntity>(dataResponse);
        }

        public async Task<string> CreateForumPostAsync(ForumCreatePostRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.Title, entity.Title));
            data.Add(new PostData(PostDataKeys.Post, entity.Post));
            data.Add(new PostData(PostDataKeys.ForumId, entity.ForumId));

            var dataResponse = await _forumsWebService.CreateForumPostAsync(data);

            // Only the Id from the reply is returned; the rest of the reply is dropped.
            return dataResponse.Id;
        }

        public async Task<string> UpdateForumPostAsync(ForumUpdatePostRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.Title, entity.Title));
            data.Add(new PostData(PostDataKeys.Post, entity.Post));
            data.Add(new PostData(PostDataKeys.ForumId, entity.ForumId));
            // Unlike the create call, PostId is added to name the post being edited, and ForumId
            // is still sent with it.
            data.Add(new PostData(PostDataKeys.PostId, entity.PostId));

            var dataResponse = await _forumsWebService.UpdateForumPostAsync(data);

            // Returns the Id the service replies with, not the PostId that was sent.
            return dataResponse.Id;
        }

        public async Task DeleteForumPostAsync(ForumDeletePostRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            // Posts are addressed here by PostId alone, without ForumId.
            data.Add(new PostData(PostDataKeys.PostId, entity.PostId));

            await _forumsWebService.DeleteForumPostAsync(data);
        }

        public async Task LockForumPostAsync(ForumLockPostRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.Value, entity.Value));
            // The same Value plus id pattern as the forum lock, keyed by PostId instead of
            // ForumId.
            data.Add(new PostData(PostDataKeys.PostId, entity.PostId));

            await _forumsWebService.LockForumPostAsync(data);
        }

        public async Task ChangePriorityForumPostAsync(ForumChangePriorityPostRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.Value, entity.Value));
            data.Add(new PostData(PostDataKeys.PostId, entity.PostId));

            await _forumsWebService.ChangePriorityForumPostAsync(data);
        }

        public async Task<ForumPostCommentPagingEntity> GetForumPostCommentsAsync(ForumGetPostCommentsRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.PostId, entity.PostId));
            // Comments are paged per post: PostId selects the post and Page selects the page.
            data.Add(new PostData(PostDataKeys.Page, entity.Page));

            var dataResponse = await _forumsWebService.GetForumPostCommentsAsync(data);

            return ManagerToolkit.Map<ForumPostCommentPagingEntity>(dataResponse);
        }

        public async Task<string> CreateForumPostCommentAsync(ForumCreatePostCommentRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.PostId, entity.PostId));
            // Creating a comment sends PostId and the text; the method returns only the Id from
            // the reply.
            data.Add(new PostData(PostDataKeys.Comment, entity.Comment));

            var dataResponse = await _forumsWebService.CreateForumPostCommentAsync(data);

            return dataResponse.Id;
        }

        public async Task<string> UpdateForumPostCommentAsync(ForumUpdatePostCommentRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            // Comment edits are keyed by CommentId only; PostId is not sent.
            data.Add(new PostData(PostDataKeys.CommentId, entity.CommentId));
            data.Add(new PostData(PostDataKeys.Comment, entity.Comment));

            var dataResponse = await _forumsWebService.UpdateForumPostCommentAsync(data);

            return dataResponse.Id;
        }

        public async Task DeleteForumPostCommentAsync(ForumDeletePostCommentRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.CommentId, entity.CommentId));

            await _forumsWebService.DeleteForumPostCommentAsync(data);
        }

        public async Task LockForumPostCommentAsync(ForumLockPostCommentRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.Value, entity.Value));
            // The same Value plus id pattern again, keyed this time by CommentId.
            data.Add(new PostData(PostDataKeys.CommentId, entity.CommentId));

            await _forumsWebService.LockForumPostCommentAsync(data);
        }

        public async Task ChangePriorityForumPostCommentAsync(ForumChangePriorityPostCommentRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.Value, entity.Value));
            data.Add(new PostData(PostDataKeys.CommentId, entity.CommentId));

            await _forumsWebService.ChangePriorityForumPostCommentAsync(data);
        }

        public async Task FollowForumPostAsync(ForumFollowPostRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();
            var data = EntityHelper.ToPostData(entity);

            // Follow and unfollow build identical payloads with just PostId and differ only in the
            // service method.
            data.Add(new PostData(PostDataKeys.PostId, entity.PostId));

            await _forumsWebService.FollowForumPostAsync(data);
        }

        public async Task UnfollowForumPostAsync(ForumUnfollowPostRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.PostId, entity.PostId));

            await _forumsWebService.UnfollowForumPostAsync(data);
        }

        public async Task<ForumFollowingPagingEntity> GetForumPostFollowingAsync(ForumGetFollowingPostsRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            // Only Page is added beyond the shared fields; the paged reply is mapped to
            // ForumFollowingPagingEntity.
            data.Add(new PostData(PostDataKeys.Page, entity.Page));

            var dataResponse = await _forumsWebService.GetForumPostFollowingAsync(data);

            return ManagerToolkit.Map<ForumFollowingPagingEntity>(dataResponse);
        }

        public async Task<ForumSearchResponseEntity> SearchAsync(ForumSearchRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            // The search text and Page are sent as given, and the reply is mapped to
            // ForumSearchResponseEntity.
            data.Add(new PostData(PostDataKeys.Search, entity.Search));
            data.Add(new PostData(PostDataKeys.Page, entity.Page));

            var dataResponse = await _forumsWebService.SearchAsync(data);

            return ManagerToolkit.Map<ForumSearchResponseEntity>(dataResponse);
        }

        /// <summary>
        /// One page of a forum or thread; Search (Base64) may be empty for no search.
        /// </summary>
        public async Task<ManagerResult<ForumFetchPostsResponseEntity>> FetchForumPosts(ForumFetchPostsRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.ForumId, entity.ForumId));
            data.Add(new PostData(PostDataKeys.Page, entity.Page));
            // Search is added even when it is empty, so the key is always present in the payload.
            data.Add(new PostData(PostDataKeys.Search, entity.Search));

            // GetRead's reply goes through ToResult with the response type, giving a ManagerResult
            // whose Data is a ForumFetchPostsResponseEntity.
            return ToResult<ForumFetchPostsResponseEntity>(await _forumsWebServices.GetRead(data));
        }

        /// <summary>
        /// Tool names the admin action ("lock", "priority"), Value its new value.
        /// </summary>
        public async Task<ManagerResult> UseAdminTool(ForumAdminToolRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            // A single call carries Tool, PostId and Value, so this one method serves every admin
            // action on a post.
            data.Add(new PostData(PostDataKeys.Tool, entity.Tool));
            data.Add(new PostData(PostDataKeys.PostId, entity.PostId));
            data.Add(new PostData(PostDataKeys.Value, entity.Value));

            return ToResult(await _forumsWebServices.UseAdminTool(data));
        }

        /// <summary>
        /// OldId 0 creates a post, any other id edits that post; the reply carries the post's id.
        /// </summary>
        public async Task<ManagerResult<ForumPostResponseEntity>> Post(ForumPostRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            // OldId is always added, including when it is 0, and ParentId, Text and Follow go in
            // the same payload.
            data.Add(new PostData(PostDataKeys.OldId, entity.OldId));
            data.Add(new PostData(PostDataKeys.ParentId, entity.ParentId));
            data.Add(new PostData(PostDataKeys.Text, entity.Text));
            data.Add(new PostData(PostDataKeys.Follow, entity.Follow));

            return ToResult<ForumPostResponseEntity>(await _forumsWebServices.Post(data));
        }

        public async Task<ManagerResult> Delete(ForumDeleteRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            // Takes the same ForumDeleteRequestEntity type as DeleteForumAsync, but sends its
            // PostId instead of ForumId, and to the other service.
            data.Add(new PostData(PostDataKeys.PostId, entity.PostId));

            return ToResult(await _forumsWebServices.Delete(data));
        }

        /// <summary>
        /// Follow 1 follows the thread, 0 stops following it.
        /// </summary>
        public async Task<ManagerResult> Follow(ForumFollowRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.ForumId, entity.ForumId));
            // The followed item is identified by ForumId here, unlike FollowForumPostAsync, which
            // sends PostId.
            data.Add(new PostData(PostDataKeys.Follow, entity.Follow));

            return ToResult(await _forumsWebServices.Follow(data));
        }

        public async Task<ManagerResult> ReportContent(ForumReportContentEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var data = EntityHelper.ToPostData(entity);

            data.Add(new PostData(PostDataKeys.PostId, entity.PostId));
            // SiteId is sent with PostId; ToResult returns the non-generic ManagerResult, which
            // carries no data.
            data.Add(new PostData(PostDataKeys.SiteId, entity.SiteId));

            return ToResult(await _forumsWebServices.ReportContent(data));
        }
    }
}
