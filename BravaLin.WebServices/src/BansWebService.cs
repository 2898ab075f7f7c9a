/*
 * Fetches account ban information from the wiki API. The constructor points the client at
 * WikiServer.ApiUrl, and the single method posts the caller's fields with the trailing true
 * argument. It then parses the reply as a ResponseContractBase<AccountBanInfoDataContract> through
 * AppHttpUtility and returns only its Data.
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
    public class BansWebService : WebServiceBase, IBansWebService
    {
        public BansWebService(IAppHttpClient httpClient, IWikiAppCenter wikiAppCenter, IAppHttpUtility appHttpUtility) : base(httpClient, wikiAppCenter, appHttpUtility)
        {
            httpClient.SetBaseAddress(WikiServer.ApiUrl);
        }

        public async Task<AccountBanInfoDataContract> GetAccountBanInfoAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Bans.GetAccountBanInfo, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<AccountBanInfoDataContract>>(httpResult);
            return apiResult.Data;
        }
    }
}
