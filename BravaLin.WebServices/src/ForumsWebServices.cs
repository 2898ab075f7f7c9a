/*
 * Forwards forum requests to the wiki API. Every method posts the caller's PostData list to one
 * WikiApiEndpoints.Forums endpoint with true as the fourth argument. It returns PostStringAsync's
 * string task without awaiting it, so parsing the reply is left to the caller.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.WebServices.Base;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.WebServices
{
    public class ForumsWebServices : WebServiceBase, IForumsWebServices
    {
        /// <summary>
        /// Uses Forums.ReportContent, a different constant from the Sites.ReportContent that
        /// SitesWebServices uses, though both methods share a name.
        /// </summary>
        public Task<string> ReportContent(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Forums.ReportContent, data, true);

        public Task<string> GetRead(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Forums.ForumRead, data, true);

        public Task<string> GetFollowing(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Forums.ForumFollowing, data, true);

        public Task<string> Search(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Forums.ForumSearch, data, true);

        /// <summary>
        /// UseAdminTool maps to ForumAdmin; the method adds no fields, so only what the caller put
        /// in data decides the request.
        /// </summary>
        public Task<string> UseAdminTool(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Forums.ForumAdmin, data, true);

        public Task<string> Delete(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Forums.ForumDelete, data, true);

        public Task<string> Follow(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Forums.ForumFollow, data, true);

        /// <summary>
        /// Post maps to PostForum, one of several methods here whose names do not match their
        /// endpoint names.
        /// </summary>
        public Task<string> Post(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Forums.PostForum, data, true);
    }
}
