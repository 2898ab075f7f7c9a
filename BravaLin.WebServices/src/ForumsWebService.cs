/*
 * Client for the forum side of the wiki API: forums, their posts, comments on posts, following
 * posts, search and blocking users. Every method posts a caller-built List<PostData> through the
 * inherited PostRequestAsync and passes the trailing true argument. Paging, search and block-list
 * reads, plus creates and updates of posts and comments, parse the reply with
 * AppHttpUtility.GetResponseContract into a ResponseContractBase envelope and return its Data.
 * Update, delete, lock, priority, follow and block actions await the post and drop the reply.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Interfaces;
using BravaLin.Common.Models;
using BravaLin.DataContracts;
using BravaLin.DataContracts.Response;
using BravaLin.WebServices.Base;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.WebServices
{
    public class ForumsWebService : WebServiceBase, IForumsWebService
    {
        /// <summary>
        /// The base address is set to WikiServer.ApiUrl after the base constructor has already run
        /// with this same client object.
        /// </summary>
        public ForumsWebService(IAppHttpClient httpClient, IWikiAppCenter wikiAppCenter, IAppHttpUtility appHttpUtility) : base(httpClient, wikiAppCenter, appHttpUtility)
        {
            httpClient.SetBaseAddress(WikiServer.ApiUrl);
        }

        /// <summary>
        /// Returns a ForumCollectionDataContract unwrapped from the envelope; the forum-level
        /// actions after it return nothing.
        /// </summary>
        public async Task<ForumCollectionDataContract> GetForumsAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Forums.GetForums, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<ForumCollectionDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// Forum-level update, delete, lock and priority changes share one shape: post the fields,
        /// await, ignore the reply. The caller gets no server data back from any of them.
        /// </summary>
        public async Task UpdateForumAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Forums.UpdateForum, data, true);
        }

        public async Task DeleteForumAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Forums.DeleteForum, data, true);
        }

        public async Task LockForumAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Forums.LockForum, data, true);
        }

        public async Task ChangePriorityForumAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Forums.ChangePriorityForum, data, true);
        }

        /// <summary>
        /// Reads one page of a forum's posts as ForumPostPagingDataContract; any paging values must
        /// travel in data, since the method takes no other parameters.
        /// </summary>
        public async Task<ForumPostPagingDataContract> GetForumPostsAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Forums.GetForumPosts, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<ForumPostPagingDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// Create and update both unwrap a ForumUpsetPostDataContract, so a new post and an edited
        /// post come back as one contract type.
        /// </summary>
        public async Task<ForumUpsetPostDataContract> CreateForumPostAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Forums.CreateForumPost, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<ForumUpsetPostDataContract>>(httpResult);
            return apiResult.Data;
        }

        public async Task<ForumUpsetPostDataContract> UpdateForumPostAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Forums.UpdateForumPost, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<ForumUpsetPostDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// Post-level delete, lock and priority change mirror the forum-level actions and discard
        /// the reply.
        /// </summary>
        public async Task DeleteForumPostAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Forums.DeleteForumPost, data, true);
        }

        public async Task LockForumPostAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Forums.LockForumPost, data, true);
        }
        public async Task ChangePriorityForumPostAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Forums.ChangePriorityForumPost, data, true);
        }
        /// <summary>
        /// Same paging pattern as GetForumPostsAsync, one level down, returning
        /// ForumPostCommentPagingDataContract.
        /// </summary>
        public async Task<ForumPostCommentPagingDataContract> GetForumPostCommentsAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Forums.GetForumPostComments, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<ForumPostCommentPagingDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// Comment create and update share ForumUpsetPostCommentDataContract, as post create and
        /// update share their contract.
        /// </summary>
        public async Task<ForumUpsetPostCommentDataContract> CreateForumPostCommentAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Forums.CreateForumPostComment, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<ForumUpsetPostCommentDataContract>>(httpResult);
            return apiResult.Data;
        }

        public async Task<ForumUpsetPostCommentDataContract> UpdateForumPostCommentAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Forums.UpdateForumPostComment, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<ForumUpsetPostCommentDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// Comment delete, lock and priority change return nothing.
        /// </summary>
        public async Task DeleteForumPostCommentAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Forums.DeleteForumPostComment, data, true);
        }

        public async Task LockForumPostCommentAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Forums.LockForumPostComment, data, true);
        }

        public async Task ChangePriorityForumPostCommentAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Forums.ChangePriorityForumPostComment, data, true);
        }

        /// <summary>
        /// Follow and unfollow are separate endpoints, not one toggle. Neither returns data, so a
        /// caller showing follow state can re-read it with GetForumPostFollowingAsync.
        /// </summary>
        public async Task FollowForumPostAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Forums.FollowForumPost, data, true);
        }

        public async Task UnfollowForumPostAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Forums.UnfollowForumPost, data, true);
        }

        /// <summary>
        /// Posts to the ForumFollowing endpoint, whose name differs from the method's, and returns
        /// a ForumFollowingPagingDataContract page.
        /// </summary>
        public async Task<ForumFollowingPagingDataContract> GetForumPostFollowingAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Forums.ForumFollowing, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<ForumFollowingPagingDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// Search terms go in data; the reply is unwrapped to ForumSearchResponseDataContract.
        /// </summary>
        public async Task<ForumSearchResponseDataContract> SearchAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Forums.ForumSearch, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<ForumSearchResponseDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// Adds to the block list through BlockForumUser; RemoveBlockedForumUsersAsync undoes it
        /// through DeleteBlockedForumUser, and GetBlockedForumUsersAsync reads the current list.
        /// </summary>
        public async Task AddBlockForumUsersAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Forums.BlockForumUser, data, true);
        }

        public async Task RemoveBlockedForumUsersAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Forums.DeleteBlockedForumUser, data, true);
        }

        /// <summary>
        /// Returns the ForumBlockUserResponseDataContract held in the envelope's Data.
        /// </summary>
        public async Task<ForumBlockUserResponseDataContract> GetBlockedForumUsersAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Forums.GetBlockedForumUsers, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<ForumBlockUserResponseDataContract>>(httpResult);
            return apiResult.Data;
        }
    }
}
