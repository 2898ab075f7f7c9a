/*
 * Reads and updates checklists on the wiki API. Both methods post caller-built fields with the
 * trailing true argument. They parse the reply through AppHttpUtility.GetResponseContract as a
 * ResponseContractBase wrapping a list, then return that list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Interfaces;
using BravaLin.Common.Models;
using BravaLin.DataContracts.Response;
using BravaLin.WebServices.Base;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.WebServices
{
    public class ChecklistWebService : WebServiceBase, IChecklistWebService
    {
        /// <summary>
        /// The base address is set to WikiServer.ApiUrl after the base constructor has received the
        /// same client.
        /// </summary>
        public ChecklistWebService(IAppHttpClient httpClient, IWikiAppCenter wikiAppCenter, IAppHttpUtility appHttpUtility)
            : base(httpClient, wikiAppCenter, appHttpUtility)
        {
            httpClient.SetBaseAddress(WikiServer.ApiUrl);
        }

        public async Task<List<ChecklistsGetResponseDataContract>> GetChecklistAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Checklists.GetChecklist, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<List<ChecklistsGetResponseDataContract>>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// The update call reads back the same List&lt;ChecklistsGetResponseDataContract&gt; shape
        /// as GetChecklistAsync, so one code path can handle both replies.
        /// </summary>
        public async Task<List<ChecklistsGetResponseDataContract>> UpdateChecklistAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Checklists.UpdateChecklist, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<List<ChecklistsGetResponseDataContract>>>(httpResult);
            return apiResult.Data;
        }
    }
}
