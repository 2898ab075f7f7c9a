/*
 * Talks to the trip planner API, which has its own base address, WikiServer.PlannerApiUrl, unlike
 * the wiki services on WikiServer.ApiUrl. Creating a trip, updating it and updating its progress
 * go through PostMultipartRequestAsync; the other calls post PostData through PostRequestAsync.
 * Calls with a result unwrap Data from a ResponseContractBase via
 * AppHttpUtility.GetResponseContract, and methods returning a bare Task await the post and read
 * nothing from the reply.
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
    public class TripPlannerWebService : WebServiceBase, ITripPlannerWebService
    {
        public TripPlannerWebService( IAppHttpClient appHttpClient, IWikiAppCenter wikiAppCenter, IAppHttpUtility appHttpUtility) : base(appHttpClient, wikiAppCenter, appHttpUtility)
        {
            // SetBaseAddress replaces the client's HttpClient, so if this IAppHttpClient instance
            // is also handed to a service that sets WikiServer.ApiUrl, whichever constructor runs
            // last decides where every request on it goes.
            appHttpClient.SetBaseAddress(WikiServer.PlannerApiUrl);
        }

        public async Task<TripAppDataDataContract> GetAppDataAsync(List<PostData> data)
        {
            // Fetches planner app data; distinct from WikiWebService.GetAppDataAsync, which posts
            // to WikiApiEndpoints.GetAppData on the wiki address.
            var response = await PostRequestAsync(TripPlannerApiEndpoints.GetTripsAppData, data, true);

            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<TripAppDataDataContract>>(response);

            return responseContract.Data;
        }

        public async Task<TripDataContract> CreateTripAsync(List<PostData> data,
            List<PostMultipartModel> multipartData)
        {
            // The PostData list and the PostMultipartModel list are both passed to
            // PostMultipartRequestAsync; UpdateTripAsync below follows the same path.
            var response = await PostMultipartRequestAsync(TripPlannerApiEndpoints.CreateTrip, data, multipartData, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<TripDataContract>>(response);
            return responseContract.Data;
        }

        public async Task<TripDataContract> UpdateTripAsync(List<PostData> data, List<PostMultipartModel> multipartData)
        {
            var response = await PostMultipartRequestAsync(TripPlannerApiEndpoints.UpdateTrip, data, multipartData, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<TripDataContract>>(response);
            return responseContract.Data;
        }

        public async Task<TripDataContract> UpdateTripCurrentProgressAsync(List<PostData> data)
        {
            // Goes through the multipart path with null in place of the PostMultipartModel list,
            // unlike the other PostData-only calls here, which use PostRequestAsync.
            var response = await PostMultipartRequestAsync(TripPlannerApiEndpoints.UpdateTripCurrentProgress, data, null, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<TripDataContract>>(response);
            return responseContract.Data;
        }

        public async Task<List<TripDataContract>> GetTripListAsync(List<PostData> data)
        {
            var response = await PostRequestAsync(TripPlannerApiEndpoints.TripList, data, true);
            // Data is expected as a JSON array of trips; anything else makes deserialization fail,
            // and GetResponseContract then logs it and returns a contract with Success false.
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<List<TripDataContract>>>(response);
            return responseContract.Data;
        }

        public async Task<TripDetailsDataContract> GetTripDetailsAsync(List<PostData> data)
        {
            var response = await PostRequestAsync(TripPlannerApiEndpoints.GetTripDetails, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<TripDetailsDataContract>>(
                    response);
            return responseContract.Data;
        }

        public async Task ArchiveTripAsync(List<PostData> data)
        {
            var _ = await PostRequestAsync(TripPlannerApiEndpoints.ArchiveTrip, data, true);
        }

        public async Task RestoreTripAsync(List<PostData> data)
        {
            var _ = await PostRequestAsync(TripPlannerApiEndpoints.RestoreTrip, data, true);
        }

        public async Task DeleteTripAsync(List<PostData> data)
        {
            var _ = await PostRequestAsync(TripPlannerApiEndpoints.DeleteTrip, data, true);
        }

        public async Task SetTripSegmentsAsync(List<PostData> data)
        {
            var _ = await PostRequestAsync(TripPlannerApiEndpoints.SetTripSegments, data, true);
        }

        public async Task<TripDetailsDataContract> SetTripSegmentSubsetAsync(List<PostData> data)
        {
            // Unlike SetTripSegmentsAsync, this call reads the reply and returns a
            // TripDetailsDataContract from it.
            var response = await PostRequestAsync(TripPlannerApiEndpoints.SetTripSegmentSubset, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<TripDetailsDataContract>>(
                    response);
            return responseContract.Data;
        }

        public async Task DeleteTripSegmentsAsync(List<PostData> data)
        {
            var _ = await PostRequestAsync(TripPlannerApiEndpoints.DeleteTripSegments, data, true);
        }
    }
}
