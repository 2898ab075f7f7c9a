/*
 * Declares the asynchronous forum operations a caller can request: listing forums, paged reading
 * of posts and comments, writing, deleting, locking and reprioritising at each level, following
 * posts, and search. A second group of members near the end wraps results in ManagerResult, where
 * the first group returns bare entities, strings or nothing.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Entities.Response;

namespace BravaLin.Managers.Interfaces
{
    /// <summary>
    /// Forum, post and comment operations mirror each other at three levels.
    /// </summary>
    public interface IForumsManager
    {
        /// <summary>
        /// Returns forums as a plain list with no paging entity, unlike posts and comments.
        /// </summary>
        Task<List<ForumEntity>> GetForumsAsync(UserRequestEntityBase entity);

        Task UpdateForumAsync(ForumUpdateRequestEntity entity);

        Task DeleteForumAsync(ForumDeleteRequestEntity entity);

        Task LockForumAsync(ForumLockRequestEntity entity);

        Task ChangePriorityForumAsync(ForumChangePriorityRequestEntity entity);

        /// <summary>
        /// Paged results; the request entity carries the paging parameters.
        /// </summary>
        Task<ForumPostPagingEntity> GetForumPostsAsync(ForumGetPostsRequestEntity entity);

        /// <summary>
        /// Create and update of posts and comments return a string from the service, unlike the
        /// other writes.
        /// </summary>
        Task<string> CreateForumPostAsync(ForumCreatePostRequestEntity entity);

        Task<string> UpdateForumPostAsync(ForumUpdatePostRequestEntity entity);

        Task DeleteForumPostAsync(ForumDeletePostRequestEntity entity);

        Task LockForumPostAsync(ForumLockPostRequestEntity entity);

        Task ChangePriorityForumPostAsync(ForumChangePriorityPostRequestEntity entity);

        /// <summary>
        /// Comments get their own paging entity, separate from the post paging type.
        /// </summary>
        Task<ForumPostCommentPagingEntity> GetForumPostCommentsAsync(ForumGetPostCommentsRequestEntity entity);

        Task<string> CreateForumPostCommentAsync(ForumCreatePostCommentRequestEntity entity);

        Task<string> UpdateForumPostCommentAsync(ForumUpdatePostCommentRequestEntity entity);

        Task DeleteForumPostCommentAsync(ForumDeletePostCommentRequestEntity entity);

        Task LockForumPostCommentAsync(ForumLockPostCommentRequestEntity entity);

        Task ChangePriorityForumPostCommentAsync(ForumChangePriorityPostCommentRequestEntity entity);

        /// <summary>
        /// Following and unfollowing are separate calls here, each with its own request type.
        /// </summary>
        Task FollowForumPostAsync(ForumFollowPostRequestEntity entity);

        Task UnfollowForumPostAsync(ForumUnfollowPostRequestEntity entity);

        /// <summary>
        /// Lists posts the user follows, paged like the post list.
        /// </summary>
        Task<ForumFollowingPagingEntity> GetForumPostFollowingAsync(ForumGetFollowingPostsRequestEntity entity);

        /// <summary>
        /// Search returns a dedicated response entity rather than one of the paging entities.
        /// </summary>
        Task<ForumSearchResponseEntity> SearchAsync(ForumSearchRequestEntity entity);

        /// <summary>
        /// From here on, each member returns a ManagerResult, with or without a typed payload.
        /// </summary>
        Task<ManagerResult<ForumFetchPostsResponseEntity>> FetchForumPosts(ForumFetchPostsRequestEntity entity);

        Task<ManagerResult> UseAdminTool(ForumAdminToolRequestEntity entity);

        Task<ManagerResult<ForumPostResponseEntity>> Post(ForumPostRequestEntity entity);

        /// <summary>
        /// Takes the same request type as DeleteForumAsync but reports its outcome through
        /// ManagerResult.
        /// </summary>
        Task<ManagerResult> Delete(ForumDeleteRequestEntity entity);

        /// <summary>
        /// One Follow call with one request entity, where the first group splits follow and
        /// unfollow.
        /// </summary>
        Task<ManagerResult> Follow(ForumFollowRequestEntity entity);

        Task<ManagerResult> ReportContent(ForumReportContentEntity entity);
    }
}
