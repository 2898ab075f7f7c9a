/*
 * Fetches custom notifications from the wiki API as a list. The constructor sets the client's base
 * address to WikiServer.ApiUrl. GetCustomNotificationAsync posts the caller's fields with the
 * trailing true argument, unwraps the ResponseContractBase envelope that AppHttpUtility parses and
 * returns its Data list.
 */
using System.Collections.Generic;
using System.Net.Http;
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
     public class CustomNotificationsWebService : WebServiceBase, ICustomNotificationsWebService
    {
        public CustomNotificationsWebService(IAppHttpClient httpClient, IWikiAppCenter wikiAppCenter, IAppHttpUtility appHttpUtility) : base(httpClient, wikiAppCenter, appHttpUtility)
        {
            httpClient.SetBaseAddress(WikiServer.ApiUrl);
        }

        public async Task<List<CustomNotificationDataContract>> GetCustomNotificationAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.CustomNotifications.GetCustomNotifications, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<List<CustomNotificationDataContract>>>(httpResult);
            return apiResult.Data;
        }
    }
}
