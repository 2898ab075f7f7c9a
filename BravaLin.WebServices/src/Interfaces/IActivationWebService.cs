using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;
using BravaLin.DataContracts;
using BravaLin.DataContracts.Response;

namespace BravaLin.WebServices.Interfaces
{
    /// <summary>
    /// Activation and purchase calls of the newer API.
    /// </summary>
    public interface IActivationWebService
    {
        /// <summary>
        /// Each call sends its fields as PostData. The claim and create calls return no payload.
        /// </summary>
        Task<CheckDeviceActivationDataContract> CheckDeviceActivationAsync(List<PostData> data);
        Task ClaimActivationCodeAsync(List<PostData> data);
        Task<CheckPurchaseDataContract> CheckPurchaseAsync(List<PostData> data);
        Task ClaimDeviceActivationAsync(List<PostData> data);
        Task<GetAccountStatusDataContract> GetAccountAdStatusAsync(List<PostData> data);
        Task CreateNoAdPurchase(List<PostData> data);
    }
}
