/*
 * Device activation and purchase calls to the server, with a request built the same way in every
 * method. Each method first calls EnsureInternetAvailability, then starts from the entity's
 * ToPostData list, appends its own keys and awaits one of two web service interfaces. Calls on the
 * first interface either return nothing or map the response with ManagerToolkit.Map. Calls on the
 * second wrap the response with ToResult into a ManagerResult. Only GetAccountAdStatusAsync and
 * CreateNoAdPurchaseAsync read user settings, taking the current user and saved password at call
 * time.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.DataContracts.Response;
using BravaLin.Entities.Request.Base;
using BravaLin.Entities.Response;
using BravaLin.Managers.Base;
using BravaLin.Managers.Helpers;
using BravaLin.Managers.Interfaces;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.Managers
{
    /// <summary>
    /// Device activation and purchase calls. Each checks internet availability before building its
    /// request.
    /// </summary>
    public class ActivationManager : ManagerBase, IActivationManager
    {
        #region Fields

        /// <summary>
        /// Serves the methods that return a plain entity or nothing, so errors from these calls
        /// reach the caller as exceptions rather than as a result object.
        /// </summary>
        private readonly IActivationWebService _activationWebService;
        /// <summary>
        /// Serves the methods that return a ManagerResult; each response goes through a ToResult
        /// overload from ManagerBase.
        /// </summary>
        private readonly IActivationWebServices _activationWebServices;
        /// <summary>
        /// Read only inside the account-bound calls, never in the constructor, so a user change
        /// after construction is still picked up.
        /// </summary>
        private readonly IUserSettings _userSettings;

        #endregion

        #region Constructors

        public ActivationManager(IManagerToolkit managerToolkit,
                                 IActivationWebService activationWebService,
                                 IUserSettings userSettings,
                                 IActivationWebServices activationWebServices)
            : base(managerToolkit)
        {
            _activationWebService = activationWebService;
            _activationWebServices = activationWebServices;
            _userSettings = userSettings;
        }

        #endregion

        #region IActivationManager

        /// <summary>
        /// No keys are added beyond the base fields from ToPostData. The web service response is
        /// mapped to CheckDeviceActivationEntity and returned unchanged.
        /// </summary>
        public async Task<CheckDeviceActivationEntity> CheckDeviceActivationAsync(RequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();

            DataContracts.CheckDeviceActivationDataContract checkDeviceActivationDataContract =
                await _activationWebService.CheckDeviceActivationAsync(postData);

            CheckDeviceActivationEntity checkDeviceActivationEntity =
                ManagerToolkit.Map<CheckDeviceActivationEntity>(checkDeviceActivationDataContract);

            return checkDeviceActivationEntity;
        }

        public async Task ClaimActivationCodeAsync(ClaimActivationCodeRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();
            // The code and the Google account are appended after the base fields. ActivateCode
            // sends its code under this same ActivationCode key.
            postData.Add(new PostData(PostDataKeys.ActivationCode, entity.ActivationCode));
            postData.Add(new PostData(PostDataKeys.GoogleAccount, entity.GoogleAccount));

            // Nothing is returned or saved, so the task simply completes once the web service call
            // finishes.
            await _activationWebService.ClaimActivationCodeAsync(postData);
        }

        /// <summary>
        /// Only the Google account is added. The response is mapped to CheckPurchaseEntity, and
        /// that mapped entity is what the caller receives.
        /// </summary>
        public async Task<CheckPurchaseEntity> CheckPurchaseAsync(CheckPurchaseRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.GoogleAccount, entity.GoogleAccount));

            DataContracts.CheckPurchaseDataContract checkPurchaseEntity =
                await _activationWebService.CheckPurchaseAsync(postData);

            CheckPurchaseEntity checkPurchaseDataContract
                = ManagerToolkit.Map<CheckPurchaseEntity>(checkPurchaseEntity);

            return checkPurchaseDataContract;
        }

        public async Task ClaimDeviceActivationAsync(ClaimDeviceActivationRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.GoogleAccount, entity.GoogleAccount));
            // The activation id is sent together with the Google account, and no settings are
            // changed afterwards.
            postData.Add(new PostData(PostDataKeys.ActivationId, entity.ActivationId));

            await _activationWebService.ClaimDeviceActivationAsync(postData);
        }

        public async Task<GetAccountAdStatusEntity> GetAccountAdStatusAsync(AccountAdStatusRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            // The account fields come from the signed-in user in settings. The request entity does
            // not carry them, so a user must be set before this call.
            var user = _userSettings.User;
            List<PostData> postData = entity.ToPostData();
            // Id, email and the saved password identify the account on the server, so a stale
            // saved password makes this request use outdated credentials.
            postData.Add(new PostData(PostDataKeys.Account, user.Id));
            postData.Add(new PostData(PostDataKeys.Email, user.EmailAddress));
            postData.Add(new PostData(PostDataKeys.Password, _userSettings.UserPassword));

            DataContracts.GetAccountStatusDataContract getAccountAdStatusEntity =
                await _activationWebService.GetAccountAdStatusAsync(postData);

            GetAccountAdStatusEntity getAccountAdStatusDataContract
                = ManagerToolkit.Map<GetAccountAdStatusEntity>(getAccountAdStatusEntity);

            return getAccountAdStatusDataContract;
        }

        public async Task CreateNoAdPurchaseAsync(PurchaseNoAdsRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            // The purchase is recorded against the account now in settings, which after a guest is
            // created may be the guest itself.
            var user = _userSettings.User;
            List<PostData> postData = entity.ToPostData();

            postData.Add(new PostData(PostDataKeys.Account, user.Id));
            postData.Add(new PostData(PostDataKeys.Email, user.EmailAddress));
            postData.Add(new PostData(PostDataKeys.Password, _userSettings.UserPassword));

            // The purchase fields are copied from the entity as they are, with no checks or
            // empty-value filtering, unlike the optional fields in AccountManager.UpdateAsync.
            postData.Add(new PostData(PostDataKeys.PurchaseId, entity.PurchaseId));
            postData.Add(new PostData(PostDataKeys.ProductId, entity.ProductId));
            postData.Add(new PostData(PostDataKeys.PurchaseToken, entity.PurchaseToken));
            postData.Add(new PostData(PostDataKeys.PurchaseState, entity.PurchaseState));
            // The date is sent with its default ToString, so the text format follows the device
            // culture.
            postData.Add(new PostData(PostDataKeys.PurchaseDate, entity.PurchaseDate.ToString()));
            postData.Add(new PostData(PostDataKeys.PurchaseRawData, entity.PurchaseRawData));
            // Device information goes under the Source key.
            postData.Add(new PostData(PostDataKeys.Source, entity.DeviceInfo));

            // Settings are not updated after the purchase, so any change in ad status shows up
            // only through a later GetAccountAdStatusAsync call.
            await _activationWebService.CreateNoAdPurchase(postData);
        }

        /// <summary>
        /// Email carries the device's Google accounts (Base64); State 2 means activated.
        /// </summary>
        public async Task<ManagerResult<ActivationCheckResponseEntity>> CheckActivation(ActivationCheckRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.Email, entity.Email));

            // This ToResult overload names only the entity type, whereas CheckPurchaseClaims and
            // UpdatePurchaseClaims also pass their data contract type.
            return ToResult<ActivationCheckResponseEntity>(await _activationWebServices.CheckActivation(postData));
        }

        /// <summary>
        /// A wrong code fails with the message "Wrong".
        /// </summary>
        public async Task<ManagerResult> ActivateCode(ActivationActivateCodeRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();
            // ActCode is sent under the ActivationCode key, and the Email value goes along with
            // it.
            postData.Add(new PostData(PostDataKeys.ActivationCode, entity.ActCode));
            postData.Add(new PostData(PostDataKeys.Email, entity.Email));

            return ToResult(await _activationWebServices.ActivateCode(postData));
        }

        public async Task<ManagerResult<RetroactiveActionResponseEntity>> CheckPurchaseClaims(RequestEntityBase entity)
        {
            // No keys are added here, so this request carries only the base fields from
            // ToPostData.
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();

            // Both type arguments are given, so the response is handled as a
            // RetroactiveActionResponseDataContract and wrapped as a
            // RetroactiveActionResponseEntity.
            return ToResult<RetroactiveActionResponseEntity, RetroactiveActionResponseDataContract>(
                await _activationWebServices.CheckPurchaseClaims(postData));
        }

        public async Task<ManagerResult<RetroactiveUpdateResponseEntity>> UpdatePurchaseClaims(ActivationUpdatePurchaseClaimsRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();
            // Gmail is sent under the GoogleAccount key, which the other calls in this class also
            // use for the Google account.
            postData.Add(new PostData(PostDataKeys.ActivationId, entity.ActivationId));
            postData.Add(new PostData(PostDataKeys.GoogleAccount, entity.Gmail));

            return ToResult<RetroactiveUpdateResponseEntity, RetroactiveUpdateResponseDataContract>(
                await _activationWebServices.UpdatePurchaseClaims(postData));
        }

        #endregion
    }
}
