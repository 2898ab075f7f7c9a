/*
 * Reads, creates and updates a personal note on a marker through the wiki API. The three methods
 * share one shape. Each posts caller-built fields to its endpoint with the trailing true argument.
 * Each parses the reply through AppHttpUtility.GetResponseContract as a
 * ResponseContractBase<MarkerPersonalNoteDataContract> and returns its Data, so all three hand
 * back the same contract type.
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
    public class MarkerPersonalNoteWebService : WebServiceBase, IMarkerPersonalNoteWebService
    {
        /// <summary>
        /// The base address is set to WikiServer.ApiUrl after the base constructor has already
        /// received the same client.
        /// </summary>
        public MarkerPersonalNoteWebService(IAppHttpClient httpClient, IWikiAppCenter wikiAppCenter, IAppHttpUtility appHttpUtility) : base(httpClient, wikiAppCenter, appHttpUtility)
        {
            httpClient.SetBaseAddress(WikiServer.ApiUrl);
        }

        public async Task<MarkerPersonalNoteDataContract> GetAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.MarkerPersonalNotes.GetPersonalNote, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerPersonalNoteDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// Create and update return a MarkerPersonalNoteDataContract, the same type GetAsync
        /// yields, so callers can treat the result of a write like that of a read.
        /// </summary>
        public async Task<MarkerPersonalNoteDataContract> CreateAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.MarkerPersonalNotes.CreatePersonalNote, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerPersonalNoteDataContract>>(httpResult);
            return apiResult.Data;
        }

        public async Task<MarkerPersonalNoteDataContract> UpdateAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.MarkerPersonalNotes.UpdatePersonalNote, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerPersonalNoteDataContract>>(httpResult);
            return apiResult.Data;
        }
    }
}
