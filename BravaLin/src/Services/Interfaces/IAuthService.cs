using System;
using System.Threading.Tasks;
using BravaLin.Views.Core;
using Xamarin.Forms;

namespace BravaLin.Services.Interfaces
{
    /// <summary>
    /// Account sign-in, creation and upkeep behind the account screens (AuthService).
    /// </summary>
    public interface IAuthService
    {
        /// <summary>
        /// Takes the page's own views rather than plain values, and reports the result through the
        /// callback.
        /// </summary>
        void SignIn(Grid grdMain, InputBoxView txtEmail, InputBoxView txtPassword, ButtonGrid2 btnSignIn, bool welcome, Action<bool> callback);
        /// <summary>
        /// The callback is the only channel for the outcome; the method returns nothing.
        /// </summary>
        void CreateAccount(Grid grdMain, InputBoxView txtEmail, InputBoxView txtUsername, InputBoxView txtPassword, InputBoxView txtConfirm, InputBoxView txtPhone, InputBoxView txtState, InputBoxView txtDateOfBirth, InputBoxView txtFavoritePlaceToCamp, ToggleView chkChangePassword, int flags, object newAvatar, string metadata, ButtonGrid2 btnSave, Action<bool, int, int, byte[]> callback);
        void UpdateAccount(Grid grdMain, InputBoxView txtEmail, InputBoxView txtUsername, InputBoxView txtPassword, InputBoxView txtConfirm, InputBoxView txtPhone, InputBoxView txtState, InputBoxView txtDateOfBirth, InputBoxView txtFavoritePlaceToCamp, ToggleView chkChangePassword, int flags, object newAvatar, string metadata, string oldPassword, ButtonGrid2 btnUpdate, Action<int, int, byte[]> callback);
        void ForgotPassword(string email);
        void DeleteAccountPermanently();
        /// <summary>
        /// The outcome comes through the callback, in addition to the returned task.
        /// </summary>
        Task SendVerificationRequestAsync(Action<bool, string> callback);
    }
}
