/*
 * Wraps the marker endpoints of the wiki API, from creating and rating markers to reactions, info
 * and history. Every method posts its PostData list through the base-class PostRequestAsync
 * against WikiServer.ApiUrl. All but SetMarkerHeroAsync then deserialize the body into a
 * ResponseContractBase of the matching data contract via AppHttpUtility.GetResponseContract and
 * return only its Data. The HTTP status is folded into that contract's Success flag, which these
 * methods do not read.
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
    public class MarkerWebService : WebServiceBase, IMarkerWebService
    {
        public MarkerWebService(IAppHttpClient httpClient, IWikiAppCenter wikiAppCenter, IAppHttpUtility appHttpUtility) : base(
            httpClient, wikiAppCenter, appHttpUtility)
        {
            // Sets the base address on the injected client when the service is built; later
            // SetBaseAddress calls on the same client, from this or another service, replace it.
            httpClient.SetBaseAddress(WikiServer.ApiUrl);
        }

        /// <summary>
        /// Create and update use separate result contracts, MarkerAddDataContract and
        /// MarkerUpdateDataContract; JSON fields the server sends under names a contract lacks are
        /// ignored by System.Text.Json rather than causing an error.
        /// </summary>
        public async Task<MarkerAddDataContract> CreateMarkerAsync(List<PostData> data)
        {
            var response =
                await PostRequestAsync(WikiApiEndpoints.Markers.CreateMarker, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerAddDataContract>>(response);
            return responseContract.Data;
        }

        public async Task<MarkerUpdateDataContract> UpdateMarkerAsync(List<PostData> data)
        {
            var response =
                await PostRequestAsync(WikiApiEndpoints.Markers.UpdateMarker, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerUpdateDataContract>>(response);
            return responseContract.Data;
        }

        public async Task<MarkerListDataContract> ListMarkersAsync(List<PostData> data)
        {
            var response = await PostRequestAsync(WikiApiEndpoints.Markers.GetMarkersList, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerListDataContract>>(response);
            return responseContract.Data;
        }

        public async Task<MarkerDataContract> UploadMarkerDetailsAsync(List<PostData> data)
        {
            var response = await PostRequestAsync(WikiApiEndpoints.Markers.UploadMarkerDetails, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerDataContract>>(response);
            return responseContract.Data;
        }

        public async Task<MarkerRatingDataContract> UploadMarkerRatingsAsync(List<PostData> data)
        {
            var response = await PostRequestAsync(WikiApiEndpoints.Markers.RateMarker, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerRatingDataContract>>(response);
            return responseContract.Data;
        }

        public async Task<List<MarkerReactionDataContract>> GetMarkerReactionsAsync(List<PostData> data)
        {
            var response = await PostRequestAsync(WikiApiEndpoints.Markers.GetMarkerReactions, data, true);
            // Data is read as a JSON array; if the server sends an object there, deserialization
            // throws, GetResponseContract logs it and returns a failure contract, and this method
            // returns that contract's Data.
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<List<MarkerReactionDataContract>>>(response);
            return responseContract.Data;
        }

        public async Task<List<MarkerReactionBulkPostDataContract>> BulkPostMarkerReactionAsync(List<PostData> data)
        {
            // Sends many reactions in one request and reads back a list of
            // MarkerReactionBulkPostDataContract rather than a single item.
            var response = await PostRequestAsync(WikiApiEndpoints.Markers.BulkUploadMarkerReaction, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<List<MarkerReactionBulkPostDataContract>>>(response);
            return responseContract.Data;
        }

        public async Task<MarkerInfoDataContract> GetMarkerInfoAsync(List<PostData> data)
        {
            var response = await PostRequestAsync(WikiApiEndpoints.Markers.GetMarkerInfo, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerInfoDataContract>>(response);
            return responseContract.Data;
        }

        public async Task SetMarkerHeroAsync(List<PostData> data)
        {
            // Only the request matters here; any payload the server returns is discarded unread.
            var _ = await PostRequestAsync(WikiApiEndpoints.Markers.SetMarkerHero, data, true);
        }

        public async Task<List<MarkerHistoryItemDataContract>> GetMarkerHistoryAsync(List<PostData> data)
        {
            // History comes back as a list of items, parsed the same way as the reactions list
            // above.
            var response = await PostRequestAsync(WikiApiEndpoints.Markers.GetMarkerHistory, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<List<MarkerHistoryItemDataContract>>>(response);
            return responseContract.Data;
        }
    }
}
