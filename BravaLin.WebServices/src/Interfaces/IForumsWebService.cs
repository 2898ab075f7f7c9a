using BravaLin.Common.Models;
using BravaLin.DataContracts;
using BravaLin.DataContracts.Response;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BravaLin.WebServices.Interfaces
{
    /// <summary>
    /// Interface IForumsWebService
    /// </summary>
    public interface IForumsWebService
    {
        /// <summary>
        /// Gets the forums asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;ForumCollectionDataContract&gt;.</returns>
        Task<ForumCollectionDataContract> GetForumsAsync(List<PostData> data);

        /// <summary>
        /// Updates the forum asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task UpdateForumAsync(List<PostData> data);

        /// <summary>
        /// Deletes the forum asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task DeleteForumAsync(List<PostData> data);

        /// <summary>
        /// Locks the forum asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task LockForumAsync(List<PostData> data);

        /// <summary>
        /// Changes the priority forum asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task ChangePriorityForumAsync(List<PostData> data);

        /// <summary>
        /// Gets the forum posts asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;ForumPostPagingDataContract&gt;.</returns>
        Task<ForumPostPagingDataContract> GetForumPostsAsync(List<PostData> data);

        /// <summary>
        /// Creates the forum post asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;ForumUpsetPostDataContract&gt;.</returns>
        Task<ForumUpsetPostDataContract> CreateForumPostAsync(List<PostData> data);

        /// <summary>
        /// Updates the forum post asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;ForumUpsetPostDataContract&gt;.</returns>
        Task<ForumUpsetPostDataContract> UpdateForumPostAsync(List<PostData> data);

        /// <summary>
        /// Deletes the forum post asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task DeleteForumPostAsync(List<PostData> data);

        /// <summary>
        /// Locks the forum post asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task LockForumPostAsync(List<PostData> data);

        /// <summary>
        /// Changes the priority forum post asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task ChangePriorityForumPostAsync(List<PostData> data);

        /// <summary>
        /// Gets the forum post comments asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;ForumPostCommentPagingDataContract&gt;.</returns>
        Task<ForumPostCommentPagingDataContract> GetForumPostCommentsAsync(List<PostData> data);

        /// <summary>
        /// Creates the forum post comment asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;ForumUpsetPostCommentDataContract&gt;.</returns>
        Task<ForumUpsetPostCommentDataContract> CreateForumPostCommentAsync(List<PostData> data);

        /// <summary>
        /// Updates the forum post comment asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;ForumUpsetPostCommentDataContract&gt;.</returns>
        Task<ForumUpsetPostCommentDataContract> UpdateForumPostCommentAsync(List<PostData> data);

        /// <summary>
        /// Deletes the forum post comment asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task DeleteForumPostCommentAsync(List<PostData> data);

        /// <summary>
        /// Locks the forum post comment asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task LockForumPostCommentAsync(List<PostData> data);

        /// <summary>
        /// Changes the priority forum post comment asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task ChangePriorityForumPostCommentAsync(List<PostData> data);

        /// <summary>
        /// Follows the forum post asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task FollowForumPostAsync(List<PostData> data);

        /// <summary>
        /// Unfollows the forum post asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task UnfollowForumPostAsync(List<PostData> data);

        /// <summary>
        /// Gets the forum post following asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;ForumFollowingPagingDataContract&gt;.</returns>
        Task<ForumFollowingPagingDataContract> GetForumPostFollowingAsync(List<PostData> data);

        /// <summary>
        /// Searches the asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;ForumSearchResponseDataContract&gt;.</returns>
        Task<ForumSearchResponseDataContract> SearchAsync(List<PostData> data);

        /// <summary>
        /// Adds the block forum users.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task AddBlockForumUsersAsync(List<PostData> data);

        /// <summary>
        /// Removes the blocked forum users.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task RemoveBlockedForumUsersAsync(List<PostData> data);

        /// <summary>
        /// Gets the blocked forum users.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;ForumBlockUserResponseDataContract&gt;.</returns>
        Task<ForumBlockUserResponseDataContract> GetBlockedForumUsersAsync(List<PostData> data);
    }
}
