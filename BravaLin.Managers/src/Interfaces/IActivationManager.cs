/*
 * Declares device activation, activation-code claims, purchase checks and ad-status operations.
 * The first six members return an entity or nothing. CheckActivation, ActivateCode,
 * CheckPurchaseClaims and UpdatePurchaseClaims wrap their outcome in ManagerResult, although they
 * lack the Async suffix.
 */
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Entities.Response;

namespace BravaLin.Managers.Interfaces
{
    public interface IActivationManager
    {
        Task<CheckDeviceActivationEntity> CheckDeviceActivationAsync(RequestEntityBase entity);

        Task ClaimActivationCodeAsync(ClaimActivationCodeRequestEntity entity);

        Task<CheckPurchaseEntity> CheckPurchaseAsync(CheckPurchaseRequestEntity entity);

        Task ClaimDeviceActivationAsync(ClaimDeviceActivationRequestEntity entity);

        Task<GetAccountAdStatusEntity> GetAccountAdStatusAsync(AccountAdStatusRequestEntity entity);

        Task CreateNoAdPurchaseAsync(PurchaseNoAdsRequestEntity entity);

        Task<ManagerResult<ActivationCheckResponseEntity>> CheckActivation(ActivationCheckRequestEntity entity);

        Task<ManagerResult> ActivateCode(ActivationActivateCodeRequestEntity entity);

        /// <summary>
        /// Takes only the base request entity, unlike UpdatePurchaseClaims, which has its own
        /// request type.
        /// </summary>
        Task<ManagerResult<RetroactiveActionResponseEntity>> CheckPurchaseClaims(RequestEntityBase entity);

        Task<ManagerResult<RetroactiveUpdateResponseEntity>> UpdatePurchaseClaims(ActivationUpdatePurchaseClaimsRequestEntity entity);
    }
}
