/*
 * Calls the marker photo endpoints of the wiki API. Each method posts its PostData list through
 * the base-class PostRequestAsync, or PostMultipartRequestAsync when adding a photo, and unwraps
 * the Data of the reply with AppHttpUtility.GetResponseContract. The constructor points the client
 * at WikiServer.ApiUrl, so the endpoint paths resolve against that address. Deletion sends without
 * reading a reply.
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
    public class MarkerPhotoWebService : WebServiceBase, IMarkerPhotoWebService
    {
        public MarkerPhotoWebService(IAppHttpClient httpClient, IWikiAppCenter wikiAppCenter, IAppHttpUtility appHttpUtility) : base(
            httpClient, wikiAppCenter, appHttpUtility)
        {
            // SetBaseAddress replaces the client's HttpClient, so it must run before any request
            // here; if the same client instance serves other services, whichever constructor ran
            // last decides the base address.
            httpClient.SetBaseAddress(WikiServer.ApiUrl);
        }

        public async Task<MarkerPhotoListDataContract> GetListAsync(List<PostData> data)
        {
            var response =
                await PostRequestAsync(WikiApiEndpoints.MarkerPhotos.ListPhotos, data, true);
            // Only Data is passed on and Success is not read, so an empty or unparsable body
            // yields the Data of a newly constructed contract rather than an exception.
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerPhotoListDataContract>>(response);
            return responseContract.Data;
        }

        public async Task<MarkerPhotoDataContract> AddPhotoAsync(List<PostData> data,
            List<PostMultipartModel> multipartData)
        {
            // Both data and multipartData are handed to PostMultipartRequestAsync, the only call
            // in this class that also takes a PostMultipartModel list.
            var response =
                await PostMultipartRequestAsync(WikiApiEndpoints.MarkerPhotos.AddMarkerPhoto, data, multipartData, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerPhotoDataContract>>(response);
            return responseContract.Data;
        }

        public async Task<MarkerPhotoDataContract> UpdatePhotoAsync(List<PostData> data)
        {
            var response =
                await PostRequestAsync(WikiApiEndpoints.MarkerPhotos.UpdateMarkerPhoto, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerPhotoDataContract>>(response);
            return responseContract.Data;
        }

        public async Task DeletePhotoAsync(List<PostData> data)
        {
            // The reply is awaited and discarded; this method does not examine its status, so
            // completing is its only outcome.
            var _ =
                await PostRequestAsync(WikiApiEndpoints.MarkerPhotos.DeleteMarkerPhoto, data, true);
        }

        public async Task<MarkerPhotoDataContract> SetPhotoReactionAsync(List<PostData> data)
        {
            var response =
                await PostRequestAsync(WikiApiEndpoints.MarkerPhotos.SetMarkerPhotoReaction, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerPhotoDataContract>>(response);
            return responseContract.Data;
        }
    }
}
