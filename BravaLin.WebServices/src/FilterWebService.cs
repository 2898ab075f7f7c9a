/*
 * Sends the user's filter settings to the wiki API as a POST with the trailing true argument and
 * ignores the reply. The endpoint constant sits directly on WikiApiEndpoints, not inside a named
 * group like the other services' endpoints.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Interfaces;
using BravaLin.Common.Models;
using BravaLin.WebServices.Base;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.WebServices
{

    public class FilterWebService : WebServiceBase, IFilterWebService
    {
        public FilterWebService(IAppHttpClient httpClient, IWikiAppCenter wikiAppCenter, IAppHttpUtility appHttpUtility) : base(httpClient, wikiAppCenter, appHttpUtility)
        {
            httpClient.SetBaseAddress(WikiServer.ApiUrl);
        }

        public async Task SendFilterSettingsAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.SaveUserAppFilterLog, data, true);
        }
    }
}
