/*
 * Reaches the general wiki endpoints for welcome stats, the contact form, app data and weather. It
 * posts PostData through the base-class PostRequestAsync against WikiServer.ApiUrl and unwraps
 * Data with AppHttpUtility.GetResponseContract.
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
    public class WikiWebService : WebServiceBase, IWikiWebService
    {
        public WikiWebService(IAppHttpClient httpClient, IWikiAppCenter wikiAppCenter, IAppHttpUtility appHttpUtility) : base(
            httpClient, wikiAppCenter, appHttpUtility)
        {
            // Sets the client's base address when the service is created; any later SetBaseAddress
            // on the same client replaces it and clears its default headers.
            httpClient.SetBaseAddress(WikiServer.ApiUrl);
        }

        public async Task<WelcomeStatsDataContract> GetWelcomeStatsAsync(List<PostData> data)
        {
            var response = await PostRequestAsync(WikiApiEndpoints.Welcome, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<WelcomeStatsDataContract>>(response);
            return responseContract.Data;
        }

        public async Task SendContactUsEmailAsync(List<PostData> data)
        {
            // The contact request only sends; the reply is awaited, so errors thrown while sending
            // reach the caller, but its body is not read.
            var _ = await PostRequestAsync(WikiApiEndpoints.ContactUs, data, true);
        }

        public async Task<AppDataDataContract> GetAppDataAsync(List<PostData> data)
        {
            // Shares its method name with the trip planner's GetAppDataAsync, but this one
            // resolves against WikiServer.ApiUrl and returns AppDataDataContract.
            var response = await PostRequestAsync(WikiApiEndpoints.GetAppData, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<AppDataDataContract>>(response);
            return responseContract.Data;
        }

        public async Task<WeatherDataContract> GetWeatherAsync(List<PostData> data)
        {
            var response = await PostRequestAsync(WikiApiEndpoints.Weather, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<WeatherDataContract>>(response);
            return responseContract.Data;
        }
    }
}
