/*
 * Decides whether the app may proceed under its activation state, and on Android sends a purchase
 * claim once per install. An activated install answers true straight away. Otherwise an online
 * check runs on a background task, and the answer is whether the activation is still unexpired.
 */
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Models.Core;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace BravaLin.Models.Wiki
{
    public static class ActivationUpdater
    {
        /// <summary>
        /// The callback is required: it is called without a null check.
        /// </summary>
        public static void Update(System.Action<bool> callback)
        {
            if (Activation.IsActivated())
            {
                callback(true);
                return;
            }

            Task.Run(() => {
                // The check's own result argument is ignored; the answer is read from IsExpired
                // once the check completes.
                Activation.CheckOnline(false, (_) => {
                    callback(!Activation.IsExpired());
                });
            });
        }

        public static void CheckPurchaseClaims()
        {
            if(!Activation.IsActivated())
            {
                return;
            }

            // The flag is set only after a successful claim, so a failed claim leaves it false and
            // a later call tries again.
            bool claimSent = Preferences.Get(PreferenceKeys.PurchaseClaimSuccess, false);
            if(Device.RuntimePlatform != Device.Android || claimSent)
            {
                return;
            }

            Activation.CheckPurchaseClaims((success) => {
                if(success)
                {
                    Preferences.Set(PreferenceKeys.PurchaseClaimSuccess, true);
                }
            });
        }
    }
}
