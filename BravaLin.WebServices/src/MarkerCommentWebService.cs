/*
 * Manages comments attached to markers on the wiki API: adding, editing, deleting, listing and
 * setting a reaction. Each call posts caller-built fields. All calls but DeleteCommentAsync pass
 * the trailing true argument, unwrap the ResponseContractBase envelope parsed by
 * AppHttpUtility.GetResponseContract and return its Data. The constructor sets the client's base
 * address to WikiServer.ApiUrl.
 */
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
    public class MarkerCommentWebService : WebServiceBase, IMarkerCommentWebService
    {
        public MarkerCommentWebService(IAppHttpClient httpClient, IWikiAppCenter wikiAppCenter, IAppHttpUtility appHttpUtility)
            : base(httpClient, wikiAppCenter, appHttpUtility)
        {
            httpClient.SetBaseAddress(WikiServer.ApiUrl);
        }

        /// <summary>
        /// Returns the comment as a MarkerCommentDataContract; update and set-reaction read back
        /// the same type.
        /// </summary>
        public async Task<MarkerCommentDataContract> AddCommentAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.MarkerComments.PostComment, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerCommentDataContract>>(httpResult);
            return apiResult.Data;
        }

        public async Task<MarkerCommentDataContract> UpdateCommentAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.MarkerComments.UpdateComments, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerCommentDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// The one call in this class sent without the trailing true argument, and it ignores the
        /// reply.
        /// </summary>
        public async Task DeleteCommentAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.MarkerComments.DeleteComment, data);
        }

        /// <summary>
        /// Returns a MarkerCommentListDataContract; which marker and which comments are selected
        /// depends only on the fields in data.
        /// </summary>
        public async Task<MarkerCommentListDataContract> GetListAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.MarkerComments.GetComments, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerCommentListDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// Setting a reaction returns the comment itself as a MarkerCommentDataContract, not a
        /// separate reaction type.
        /// </summary>
        public async Task<MarkerCommentDataContract> SetReactionCommentAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.MarkerComments.SetReactionComment, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerCommentDataContract>>(httpResult);
            return apiResult.Data;
        }
    }
}
