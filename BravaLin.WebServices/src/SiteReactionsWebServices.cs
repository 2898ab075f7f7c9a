/*
 * Sends site-reaction requests to the wiki API. Each method posts the caller's PostData list to a
 * WikiApiEndpoints.SiteReactions endpoint with true as the fourth argument and returns the
 * unparsed string task.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.WebServices.Base;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.WebServices
{
    public class SiteReactionsWebServices : WebServiceBase, ISiteReactionsWebServices
    {
        /// <summary>
        /// The method name says favourites while the endpoint is AccountFavourites; the two map one
        /// to one.
        /// </summary>
        public Task<string> PostAccountFavourites(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.SiteReactions.AccountFavourites, data, true);

        public Task<string> GetCampsitesByReaction(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.SiteReactions.GetCampsitesByReaction, data, true);

        /// <summary>
        /// The whole batch goes in a single PostStringAsync call, and its size depends only on the
        /// fields the caller put in data.
        /// </summary>
        public Task<string> BulkUploadCampsiteReactions(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.SiteReactions.BulkUploadCampsiteReactions, data, true);
    }
}
