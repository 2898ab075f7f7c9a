/*
 * Routes activation and purchase-claim requests to the wiki API. Each method posts the caller's
 * PostData list to one WikiApiEndpoints.Activation endpoint and returns PostStringAsync's string
 * task directly. None of the four calls passes the trailing true that the checklist, forum and
 * site services use.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.WebServices.Base;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.WebServices
{
    public class ActivationWebServices : WebServiceBase, IActivationWebServices
    {
        public Task<string> CheckActivation(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Activation.ActivateCheck, data);

        public Task<string> ActivateCode(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Activation.ActivateCode, data);

        /// <summary>
        /// Goes to RetroactiveActivation, while UpdatePurchaseClaims goes to RetroactiveUpdateDB.
        /// </summary>
        public Task<string> CheckPurchaseClaims(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Activation.RetroactiveActivation, data);

        public Task<string> UpdatePurchaseClaims(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Activation.RetroactiveUpdateDB, data);
    }
}
