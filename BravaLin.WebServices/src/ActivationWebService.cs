/*
 * Sends device-activation and purchase requests to the wiki API, each as a POST of caller-supplied
 * List<PostData> fields through the inherited PostRequestAsync. Checks and status reads parse the
 * reply with AppHttpUtility.GetResponseContract into a ResponseContractBase envelope and return
 * its Data. Claims and the purchase creation only await the post. No call in this class passes the
 * trailing true argument that most other services here add.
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
    public class ActivationWebService : WebServiceBase, IActivationWebService
    {
        /// <summary>
        /// Sets the client's base address to WikiServer.ApiUrl only after the base constructor has
        /// already run with the same client.
        /// </summary>
        public ActivationWebService(IAppHttpClient httpClient, IWikiAppCenter wikiAppCenter, IAppHttpUtility appHttpUtility) : base(httpClient, wikiAppCenter, appHttpUtility)
        {
            httpClient.SetBaseAddress(WikiServer.ApiUrl);
        }

        public async Task<CheckDeviceActivationDataContract> CheckDeviceActivationAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Activation.CheckDeviceActivation, data);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<CheckDeviceActivationDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// The HTTP result is awaited and discarded, so a claim yields nothing for the caller to
        /// inspect.
        /// </summary>
        public async Task ClaimActivationCodeAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Activation.ClaimActivationCode, data);
        }

        public async Task<CheckPurchaseDataContract> CheckPurchaseAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Activation.CheckPurchase, data);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<CheckPurchaseDataContract>>(httpResult);
            return apiResult.Data;
        }

        public async Task ClaimDeviceActivationAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Activation.ClaimDeviceActivation, data);
        }

        /// <summary>
        /// The contract read back is GetAccountStatusDataContract, taken from the envelope's Data.
        /// </summary>
        public async Task<GetAccountStatusDataContract> GetAccountAdStatusAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Activation.GetAccountAdStatus, data);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<GetAccountStatusDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// Same discard-the-result path as the two claim calls.
        /// </summary>
        public async Task CreateNoAdPurchase(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Activation.CreateNoAdPurchase, data);
        }
    }
}
