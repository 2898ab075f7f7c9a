/*
 * Calls the marker price endpoints of the wiki API, each one a POST of PostData through the
 * base-class PostRequestAsync against WikiServer.ApiUrl. Create, update, list and reaction calls
 * unwrap a typed Data payload via AppHttpUtility.GetResponseContract, while delete awaits the post
 * and keeps nothing.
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
using BravaLin.WebServices.Utilities;

namespace BravaLin.WebServices
{
    public class MarkerPriceWebService : WebServiceBase, IMarkerPriceWebService
    {
        public MarkerPriceWebService(IAppHttpClient httpClient, IWikiAppCenter wikiAppCenter,
            IAppHttpUtility appHttpUtility) : base(httpClient, wikiAppCenter, appHttpUtility)
        {
            // Runs in the constructor so the base address is set before any call below; it
            // replaces the client's HttpClient, discarding default headers added to it before.
            httpClient.SetBaseAddress(WikiServer.ApiUrl);
        }

        public async Task<MarkerPriceDataContract> CreatePriceAsync(List<PostData> data)
        {
            var response = await PostRequestAsync(WikiApiEndpoints.MarkerPrices.CreatePrice, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerPriceDataContract>>(response);
            return responseContract.Data;
        }

        public async Task DeletePriceAsync(List<PostData> data)
        {
            // The response is discarded unread, so this method reports no status to its caller.
            var _ = await PostRequestAsync(WikiApiEndpoints.MarkerPrices.DeletePrice, data, true);
        }

        public async Task<MarkerPriceListDataContract> ListPricesAsync(List<PostData> data)
        {
            var response = await PostRequestAsync(WikiApiEndpoints.MarkerPrices.ListPrices, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerPriceListDataContract>>(response);
            return responseContract.Data;
        }

        public async Task<MarkerPriceDataContract> UpdatePriceAsync(List<PostData> data)
        {
            var response = await PostRequestAsync(WikiApiEndpoints.MarkerPrices.UpdatePrice, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerPriceDataContract>>(response);
            return responseContract.Data;
        }

        public async Task<MarkerPriceDataContract> SetReactionPriceAsync(List<PostData> data)
        {
            // Returns a single price contract, the same shape as create and update.
            var response = await PostRequestAsync(WikiApiEndpoints.MarkerPrices.SetReactionPrice, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerPriceDataContract>>(response);
            return responseContract.Data;
        }
    }
}
