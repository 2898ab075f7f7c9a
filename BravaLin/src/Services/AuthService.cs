/*
 * Runs the app's account flows: sign-in, account creation and update, password-reset links, e-mail
 * verification, refreshing account info and permanent deletion. The form methods check input on
 * the UI thread, then disable the form grid and show a button loader. They run server calls on a
 * background task through IExceptionHandler.HandlerRequestTaskAsync and marshal results back with
 * Device.BeginInvokeOnMainThread. There they update the shared User state, save credentials to
 * SecureStorage and pick a PopupBox by matching the server's failure message. While the grid is
 * disabled, SignIn and the shared validation helper return at once, so a second tap cannot start a
 * duplicate request.
 */
using System;
using BravaLin.Common.Interfaces;
using BravaLin.Managers.Interfaces;
using Xamarin.Essentials;
using Xamarin.Forms;
using BravaLin.Common.Extensions;
using BravaLin.Common.Constants;
using BravaLin.Common.Enums;
using BravaLin.Models.Core;
using System.Threading.Tasks;
using BravaLin.Localization;
using BravaLin.Views.Core;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Entities.Response;
using BravaLin.Views.MainPage;
using BravaLin.Models.Wiki;
using BravaLin.Models.Sites;
using BravaLin.Models.Databases;
using BravaLin.Common.Exceptions;
using Clipboard = BravaLin.Models.Core.Clipboard;
using Connectivity = BravaLin.Models.Core.Connectivity;

namespace BravaLin.Services
{
    /// <summary>
    /// Implements IAuthService on top of the account manager. Methods take the live form controls
    /// so that validation errors and loader state can be shown directly on them.
    /// </summary>
    public class AuthService : Interfaces.IAuthService
    {
        #region Constructor

        /// <summary>
        /// Issues the account HTTP requests: sign-in, create, update, info, forgot password,
        /// verify, delete-progress check and delete.
        /// </summary>
        private readonly IAccountManager _accountManager;

        /// <summary>
        /// Shows title and message dialogs when a request throws GeneralException.
        /// </summary>
        private readonly IAppDialogService _dialogService;

        /// <summary>
        /// Wraps every account-manager call. Its results expose IsOk, Data and Message, and
        /// failures it cannot turn into a result surface here as GeneralException.
        /// </summary>
        private readonly IExceptionHandler _exceptionHandler;

        /// <summary>
        /// All three collaborators are injected and kept for the service's lifetime. No null checks
        /// are done, so each must be supplied.
        /// </summary>
        public AuthService(IAccountManager accountManager, IAppDialogService dialogService, IExceptionHandler exceptionHandler)
        {
            _accountManager = accountManager;
            _dialogService = dialogService;
            _exceptionHandler = exceptionHandler;
        }

        #endregion

        #region Implementation of IAuthService

        /// <summary>
        /// Validates e-mail and password, then signs in on a background task and fetches full
        /// account info on success. The callback gets true only after User is set and credentials
        /// are saved. It gets false for invalid input, a server failure or a GeneralException. When
        /// the grid is already disabled, the method returns without calling the callback.
        /// </summary>
        public void SignIn(Grid grdMain, InputBoxView txtEmail, InputBoxView txtPassword, ButtonGrid2 btnSignIn, bool welcome, Action<bool> callback)
        {
            // A disabled grid means a sign-in is already running. Returning here drops the tap and
            // does not invoke the callback.
            if (!grdMain.IsEnabled)
                return;

            // Clears any error highlight left by an earlier FlashError before the fields are
            // checked again.
            txtEmail.BackgroundColor = Color.Transparent;
            txtPassword.BackgroundColor = Color.Transparent;

            // Text may be null, which leaves email or password null. The validation extensions
            // below then receive null.
            var email = txtEmail.Text?.Trim();
            var password = txtPassword.Text?.Trim();

            var error = false;

            // Both fields are checked before returning, so both can flash at once rather than one
            // per attempt.
            if (!email.IsValidEmail())
            {
                txtEmail.FlashError(AppResources.FlashError_NotAValidEmail);
                error = true;
            }

            // A password failure is flagged independently of the e-mail check above.
            if (!password.IsValidUserPassword())
            {
                txtPassword.FlashError(AppResources.FlashError_NotAValidPassword);
                error = true;
            }

            // On invalid input the callback gets false while the form stays enabled, because the
            // grid was never disabled.
            if (error)
            {
                callback(false);

                return;
            }

            // The grid stays disabled until the main-thread block or the catch below re-enables
            // it. That is what makes the check at the top act as a busy guard.
            grdMain.IsEnabled = false;
            btnSignIn.ShowLoader = true;

            // The e-mail is sent Base64-encoded and the password in the EncodePassword form. The
            // same encoded password is later stored in User, while SecureStorage gets the raw
            // text.
            var encodedEmail = Encode.Base64Encode(email);
            var encodedPassword = Encode.EncodePassword(password);

            // Network work runs off the UI thread. Everything touching controls or User is pushed
            // back through Device.BeginInvokeOnMainThread.
            Task.Run(async () =>
            {
                try
                {
                    // Welcome is sent as an integer flag: 1 when the caller passes welcome true,
                    // else 0.
                    var requestEntity =
                        new AccountSignInRequestEntity(PostDataEx.GetBasePostDataRequestEntity())
                        {
                            Welcome = welcome ? 1 : 0,
                            Email = encodedEmail,
                            Password = encodedPassword
                        };

                    // HandlerRequestTaskAsync either returns a result whose IsOk and Message are
                    // tested below, or throws GeneralException into the catch at the end.
                    var signInresult = await _exceptionHandler.HandlerRequestTaskAsync(
                        () => _accountManager.SignInAsync(requestEntity));

                    UserAccountInfoResponseEntity accountInfo = null;

                    // A second request fetches the full profile. If it fails, accountInfo stays
                    // null and the sign-in response alone is used.
                    if (signInresult.IsOk)
                    {
                        // Account and Password are set explicitly here because User.SetMyAccount
                        // has not yet run for this sign-in.
                        var accountInfoRequestEntity = PostDataEx.GetUserBasePostDataRequestEntity();
                        accountInfoRequestEntity.Account = signInresult.Data.Id;
                        accountInfoRequestEntity.Password = encodedPassword;

                        var userAccountInfoResult = await _exceptionHandler.HandlerRequestTaskAsync(
                            () => _accountManager.GetAccountInfoAsync(accountInfoRequestEntity));

                        // Data is taken whether or not this call reported IsOk. The null test
                        // below decides which source fills User.
                        accountInfo = userAccountInfoResult.Data;
                    }

                    // Both outcomes touch controls and User, so they run on the main thread.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (signInresult.IsOk)
                        {
                            // With no account info, User is filled from the sign-in response and
                            // its Email is passed as it arrived. With account info, its Email is
                            // Base64-encoded first. Name is XML-decoded and the other text fields
                            // Base64-decoded in both branches.
                            if (accountInfo == null)
                                User.SetMyAccount(
                                    signInresult.Data.Id,
                                    signInresult.Data.Email,
                                    encodedPassword,
                                    Encode.XmlDecode(signInresult.Data.Name),
                                    Encode.Base64Decode(signInresult.Data.Phone),
                                    Encode.Base64Decode(signInresult.Data.State),
                                    Encode.Base64Decode(signInresult.Data.DateOfBirth),
                                    Encode.Base64Decode(signInresult.Data.FavoritePlaceToCamp),
                                    signInresult.Data.Flags, signInresult.Data.Photo,
                                    signInresult.Data.Verified);
                            else
                                User.SetMyAccount(
                                    accountInfo.AccountId,
                                    Encode.Base64Encode(accountInfo.Email),
                                    encodedPassword,
                                    Encode.XmlDecode(accountInfo.Name),
                                    Encode.Base64Decode(accountInfo.Phone),
                                    Encode.Base64Decode(accountInfo.State),
                                    Encode.Base64Decode(accountInfo.DateOfBirth),
                                    Encode.Base64Decode(accountInfo.FavoritePlaceToCamp),
                                    accountInfo.Flags, accountInfo.Photo, accountInfo.Verified);

                            // Credentials are saved before the callback so the caller sees them
                            // stored once it gets true.
                            await SaveCrendentialsToSecureStorage(email, password);

                            callback(true);
                        }
                        else
                        {
                            // The failure message is matched by substring, case-insensitively, in
                            // order. A message containing both "attempt" and "limit" takes the
                            // attempt branch.
                            var fail = signInresult.Message;

                            // Messages mentioning attempts carry a count that
                            // DisplayInvalidPasswordMessage reads to pick a warning level.
                            if (fail.ToLower().Contains("attempt"))
                            {
                                DisplayInvalidPasswordMessage(
                                    fail, txtEmail, txtPassword);
                            }
                            else if (fail.ToLower().Contains("limit"))
                            {
                                // The limit case shows the same final-attempt popup that
                                // DisplayInvalidPasswordMessage uses when the count is neither 1
                                // nor 2.
                                PopupBox.Question(
                                        MainPageView.Current, AppResources.PopupBox_Title_Sorry,
                                        AppResources.PopupBox_Message_IncorrectPasswordAttempt3,
                                        null, null, null, AppResources.Button_Ok, null, null, true);
                            }
                            else if (fail.ToLower().Contains("blocked"))
                            {
                                // The blocked message is built from spans so that the support-team
                                // label can be underlined, coloured blue and made tappable.
                                var formattedString = new FormattedString();

                                formattedString.Spans.Add(new Span
                                {
                                    Text = AppResources.PopupBox_Message_IncorrectPasswordAttempt4,
                                    FontSize = WikiFont.Small,
                                    TextColor = WikiColor.Black
                                });
                                var span1 = new Span
                                {
                                    Text = AppResources.Lbl_SupportTeam ?? "",
                                    FontSize = WikiFont.Small,
                                    TextColor = WikiColor.Blue,
                                    TextDecorations = TextDecorations.Underline
                                };
                                // Tapping the support label opens an e-mail composer addressed to
                                // support. If composing throws, for example with no mail app, the
                                // address is copied to the clipboard instead and a toast says so.
                                var tapGestureRecognizer = new TapGestureRecognizer();
                                tapGestureRecognizer.Tapped += async (s, e) =>
                                {
                                    try
                                    {
                                        await Xamarin.Essentials.Email.ComposeAsync(new EmailMessage()
                                        {
                                            To = new System.Collections.Generic.List<string>
                                            {
                                                "support@helpdesk.example"
                                            }
                                        });
                                    }
                                    catch
                                    {
                                        // Email Fail
                                        await Clipboard.SetTextAsync("support@helpdesk.example");

                                        // The toast is shown for 2000, passed as the duration
                                        // argument.
                                        Toast.Show(MainPageView.Current, AppResources.Toast_EmailCopiedToClipboard, 2000);
                                    }
                                };

                                span1.GestureRecognizers.Add(tapGestureRecognizer);
                                formattedString.Spans.Add(span1);
                                formattedString.Spans.Add(new Span
                                {
                                    Text = ".",
                                    FontSize = WikiFont.Small,
                                    TextColor = WikiColor.Black
                                });

                                // The blocked popup offers a resend-link button. Choosing Ok sends
                                // a reset link to whatever the e-mail box holds now, untrimmed.
                                PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_Sorry,
                                    null, formattedString, false, AppResources.Button_Resend_Link, null,
                                    PopupBoxTransition.SlideUp, (box, which, text) =>
                                {
                                    // Any other choice only closes the popup.
                                    if (which == PopupBox.Ok)
                                        SendResetLink(txtEmail.Text, AppResources.PopupBox_Title_SendResetPasswordLink);
                                }, true);
                            }
                            else
                            {
                                // Every failure message matching none of the keywords falls back
                                // to a generic wrong e-mail or password popup.
                                PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_SignInError,
                                    AppResources.PopupBox_Message_IncorrectEmailAddressOrPassword);
                            }

                            // Every failure branch reports false, after its popup has been queued.
                            callback(false);
                        }

                        // The loader and grid are reset after both outcomes, which lets the next
                        // sign-in tap through.
                        btnSignIn.ShowLoader = false;
                        grdMain.IsEnabled = true;

                    });
                }
                catch (GeneralException ex)
                {
                    // The dialog is shown from the background task. The form reset and callback
                    // are marshalled separately below.
                    _dialogService.DisplayMessage(ex.MessageTitle, ex.Message);

                    // Without this reset the grid would stay disabled and every later SignIn call
                    // would return at once.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        btnSignIn.ShowLoader = false;
                        grdMain.IsEnabled = true;
                        callback(false);
                    });
                }

            });
        }

        /// <summary>
        /// Validates the registration form, converts the new avatar to bytes and sends a create
        /// request with them. On success User is set, credentials are saved and the callback gets
        /// (true, accountId, photoId, bytes). Every failure path gets (false, 0, 0, null). The
        /// callback may be null.
        /// </summary>
        public void CreateAccount(Grid grdMain, InputBoxView txtEmail, InputBoxView txtUsername, InputBoxView txtPassword, InputBoxView txtConfirm, InputBoxView txtPhone, InputBoxView txtState, InputBoxView txtDateOfBirth, InputBoxView txtFavoritePlaceToCamp, ToggleView chkChangePassword, int flags, object newAvatar, string metadata, ButtonGrid2 btnSave, Action<bool, int, int, byte[]> callback)
        {
            // Unlike UpdateAccount, a validation failure here still notifies the caller, with
            // false and zeroed values.
            if (!UpsetAccountCheckSettings(grdMain, txtEmail, txtUsername, txtPassword, txtConfirm, txtPhone, txtState, txtDateOfBirth, chkChangePassword))
            {
                callback?.Invoke(false, 0, 0, null);
                return;
            }

            // Disabling the grid makes UpsetAccountCheckSettings reject further taps until a
            // result arrives.
            grdMain.IsEnabled = false;
            btnSave.ShowLoader = true;

            var email = txtEmail.Text?.Trim();
            var username = txtUsername.Text?.Trim();
            var password = txtPassword.Text?.Trim();
            // Optional fields default to empty strings so User never receives null for them.
            // Email, username and password stay null-able, but validation has already required
            // them.
            var phone = txtPhone.Text?.Trim() ?? "";
            var state = txtState.Text?.Trim() ?? "";
            var dob = txtDateOfBirth.Text?.Trim() ?? "";
            var favoritePlaceToCamp = txtFavoritePlaceToCamp.Text?.Trim() ?? "";

            var encodedEmail = Encode.Base64Encode(email);
            // The name is XML-encoded and then Base64-encoded for the request, while User later
            // receives the plain username.
            var encodedName = Encode.XmlEncode(username, true).ToBase64();
            var encodedPassword = Encode.EncodePassword(password);

            // The request is sent only from inside this callback, once the avatar has been turned
            // into bytes. Those bytes are uploaded and also handed back to the caller.
            newAvatar.ToFileBytes(true, bytes =>
            {
                Task.Run(async () =>
                {
                    try
                    {
                        var requestEntity =
                            new AccountCreateRequestEntity(PostDataEx.GetBasePostDataRequestEntity())
                            {
                                Email = encodedEmail,
                                Password = encodedPassword,
                                Name = encodedName,
                                Flags = flags
                            };

                        // Photo metadata is attached only when present, leaving the request's
                        // default otherwise.
                        if (!string.IsNullOrEmpty(metadata))
                            requestEntity.PhotoMetadata = metadata;

                        var createAccountResult = await _exceptionHandler.HandlerRequestTaskAsync(
                            () => _accountManager.CreateAccountAsync(requestEntity, bytes));

                        // User is updated on the main thread with the server's new account and
                        // photo ids. Verified starts at 0 for a new account.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            if (createAccountResult.IsOk)
                            {
                                var accountId = createAccountResult.Data.AccountId;
                                var photoId = createAccountResult.Data.PhotoId;

                                User.SetMyAccount(accountId, encodedEmail, encodedPassword, username, phone, state,
                                    dob, favoritePlaceToCamp, flags, photoId, 0);

                                // The raw, unencoded e-mail and password are saved, matching what
                                // SignIn stores.
                                await SaveCrendentialsToSecureStorage(email, password);

                                callback?.Invoke(true, accountId, photoId, bytes);
                            }
                            else
                            {
                                var fail = createAccountResult.Message;

                                // Known server codes such as "Email Exists" or "Name Exists" get
                                // specific popups. Anything else shows the create-account failure
                                // text.
                                ProcessUpsetAccountFail(fail, AppResources.PopupBox_Title_CreateAccount,
                                    AppResources.PopupBox_Message_FailedToCreateYourAccount);

                                callback?.Invoke(false, 0, 0, null);
                            }

                            btnSave.ShowLoader = false;
                            grdMain.IsEnabled = true;
                        });
                    }
                    catch (GeneralException ex)
                    {
                        // A thrown GeneralException is shown as a dialog. The caller still gets
                        // (false, 0, 0, null) on the main thread.
                        _dialogService.DisplayMessage(ex.MessageTitle, ex.Message);

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            btnSave.ShowLoader = false;
                            grdMain.IsEnabled = true;
                            callback?.Invoke(false, 0, 0, null);
                        });
                    }
                });
            });
        }

        /// <summary>
        /// Saves edits to the signed-in account. The old password always authenticates the request,
        /// and the new password goes out only when the change-password toggle is on. On success
        /// with a matching account id, User is refreshed and the callback gets (accountId, photoId,
        /// bytes). On validation failure, server failure or exception, the callback is never
        /// invoked.
        /// </summary>
        public void UpdateAccount(Grid grdMain, InputBoxView txtEmail, InputBoxView txtUsername, InputBoxView txtPassword, InputBoxView txtConfirm, InputBoxView txtPhone, InputBoxView txtState, InputBoxView txtDateOfBirth, InputBoxView txtFavoritePlaceToCamp, ToggleView chkChangePassword, int flags, object newAvatar, string metadata, string oldPassword, ButtonGrid2 btnUpdate, Action<int, int, byte[]> callback)
        {
            // A validation failure returns silently, leaving the flashed fields as the only
            // feedback.
            if (!UpsetAccountCheckSettings(grdMain, txtEmail, txtUsername, txtPassword, txtConfirm, txtPhone, txtState, txtDateOfBirth, chkChangePassword))
                return;

            grdMain.IsEnabled = false;
            btnUpdate.ShowLoader = true;

            // The account id is read before the background work so the response can be checked
            // against it later.
            var accountId = User.Me.Id;
            var email = txtEmail.Text?.Trim() ?? "";
            // The username passes through ToSafeText(false). That cleaned name is both encoded for
            // the request and stored in User.
            var name = (txtUsername.Text?.Trim() ?? "").ToSafeText(false);
            var newPassword = txtPassword.Text?.Trim() ?? "";
            var phone = txtPhone.Text?.Trim() ?? "";
            var state = txtState.Text?.Trim() ?? "";
            var dob = txtDateOfBirth.Text?.Trim() ?? "";
            var favoritePlaceToCamp = txtFavoritePlaceToCamp.Text?.Trim() ?? "";

            var encodedEmail = Encode.Base64Encode(email);
            var encodedName = Encode.XmlEncode(name, true).ToBase64();
            // With the toggle off, the old password is resent as the new one. For example, toggle
            // off with old "abc" sends "abc" in both Password and NewPassword, encoded.
            var savedPassword = chkChangePassword.IsChecked ? newPassword : oldPassword;
            var encodedNewPassword = Encode.EncodePassword(savedPassword);
            var encodedOldPassword = Encode.EncodePassword(oldPassword);

            // As in CreateAccount, the request is built inside the avatar-bytes callback.
            newAvatar.ToFileBytes(true, bytes =>
            {
                Task.Run(async () =>
                {
                    try
                    {
                        var requestEntity =
                            new AccountUpdateRequestEntity(PostDataEx.GetBasePostDataRequestEntity())
                            {
                                AccountId = accountId,
                                Password = encodedOldPassword,
                                Email = encodedEmail,
                                NewPassword = encodedNewPassword,
                                Name = encodedName,
                                Flags = flags
                            };

                        // Metadata is set only when non-empty.
                        if (!string.IsNullOrEmpty(metadata))
                            requestEntity.PhotoMetadata = metadata;

                        var updateAccountResult = await _exceptionHandler.HandlerRequestTaskAsync(
                            () => _accountManager.UpdateAccountAsync(requestEntity, bytes));

                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            if (updateAccountResult.IsOk)
                            {
                                // Starts with the photo id from the update response. It may be
                                // raised below from the account info.
                                var photo = updateAccountResult.Data.PhotoId;

                                // User is updated only when the server answers for the same
                                // account id. Otherwise nothing is stored, no callback runs and
                                // only the loader is reset.
                                if (updateAccountResult.Data.AccountId == accountId)
                                {
                                    var accountInfoRequestEntity = PostDataEx.GetUserBasePostDataRequestEntity();
                                    // The info request authenticates with the new encoded
                                    // password, falling back to the old one when the encoded form
                                    // is empty.
                                    accountInfoRequestEntity.Password = encodedNewPassword.Length > 0
                                                                            ? encodedNewPassword
                                                                            : encodedOldPassword;

                                    UserAccountInfoResponseEntity accountInfo = null;
                                    // This nested call catches its own GeneralException, so a
                                    // failed info fetch shows a dialog but the update still
                                    // completes with the values known locally.
                                    try
                                    {
                                        var userAccountInfoResult = await _exceptionHandler.HandlerRequestTaskAsync(
                                            () => _accountManager.GetAccountInfoAsync(accountInfoRequestEntity));
                                        accountInfo = userAccountInfoResult?.Data;
                                    }
                                    catch (GeneralException ex)
                                    {
                                        _dialogService.DisplayMessage(ex.MessageTitle, ex.Message);
                                    }

                                    // The larger of the two photo ids is kept. For example, update
                                    // photo 5 and info photo 7 gives 7, and with no info it stays
                                    // 5.
                                    if (accountInfo != null)
                                        photo = Math.Max(photo, accountInfo.Photo);

                                    // Verified comes from the fresh account info when available,
                                    // otherwise from the current User value.
                                    User.SetMyAccount(accountId, encodedEmail,
                                        encodedNewPassword.Length > 0 ? encodedNewPassword : encodedOldPassword,
                                        name, phone, state, dob, favoritePlaceToCamp,
                                        flags, photo, accountInfo != null ? accountInfo.Verified : User.Verified);

                                    // Saves the raw text, not the encoded form: the typed password
                                    // when the toggle was on, otherwise the old one.
                                    await SaveCrendentialsToSecureStorage(email, savedPassword);

                                    // The callback runs only on this path, after credentials are
                                    // saved.
                                    callback?.Invoke(accountId, photo, bytes);
                                }
                            }
                            else
                            {
                                // Failures share ProcessUpsetAccountFail with CreateAccount, using
                                // the save-changes title and fallback text.
                                var fail = updateAccountResult.Message;

                                ProcessUpsetAccountFail(fail, AppResources.PopupBox_Title_SaveChanges,
                                    AppResources.PopupBox_Message_FailedToSaveAccountSettings);
                            }

                            btnUpdate.ShowLoader = false;
                            grdMain.IsEnabled = true;
                        });
                    }
                    catch (GeneralException ex)
                    {
                        // The exception dialog is shown and the form re-enabled. No callback is
                        // made.
                        _dialogService.DisplayMessage(ex.MessageTitle, ex.Message);

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            btnUpdate.ShowLoader = false;
                            grdMain.IsEnabled = true;
                        });
                    }
                });
            });
        }

        /// <summary>
        /// Asks for the e-mail to send a reset link to, prefilled with the given address and
        /// limited to 50 characters in the input popup.
        /// </summary>
        public void ForgotPassword(string email)
        {
            PopupBox.Input(
                MainPageView.Current, AppResources.PopupBox_Title_ForgotYourPasswordQM,
                AppResources.PopupBox_Message_ForgotYourPassword_SendResetCode, null, email, "", 50,
                PopupBoxInputType.Default, "Cancel", "Ok", null, null, PopupBoxTransition.SlideUp,
                (box, which, text) =>
                {
                    // Only Ok acts. Cancel closes the popup without sending anything.
                    if (which == PopupBox.Ok)
                    {
                        // Reassigning the captured parameter keeps the trimmed address for the
                        // reset request.
                        email = text.Trim();

                        if (email.IsValidEmail())
                        {
                            SendResetLink(email, AppResources.PopupBox_Title_ForgotYourPasswordQM);
                        }
                        else
                        {
                            // An invalid address keeps the input popup open so the user can
                            // correct it, with a toast explaining why.
                            box.DontClose();

                            Toast.Show(MainPageView.Current, AppResources.Toast_InvalidEmailAddress, 2000);
                        }
                    }
                });
        }

        /// <summary>
        /// Runs a guarded, multi-step deletion. It checks connectivity, asks the server whether a
        /// deletion is already in progress and shows a warning question. Then it requires the exact
        /// word "delete" to be typed, checks connectivity again and sends the delete request. Local
        /// user data is cleared only after the server accepts it.
        /// </summary>
        public void DeleteAccountPermanently()
        {
            // The first connectivity check happens before any popup, so an offline user sees only
            // the no-internet message.
            if (!Connectivity.IsOnWifi())
            {
                PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_UnableToConnectToInternet,
                    AppResources.PopupBox_Message_UnableToConnectToInternet, null, false, AppResources.Button_Ok);
                return;
            }

            // The wheel stays up during the progress check and is hidden on both the result and
            // the exception path.
            var wheel = PopupBox.Wheel(MainPageView.Current, AppResources.Lbl_CheckingAccountDeleteStatus);

            Task.Run(async () =>
            {
                try
                {
                    var checkDeleteRequestEntity = PostDataEx.GetUserBasePostDataRequestEntity();

                    var checkDeleteResult = await _exceptionHandler.HandlerRequestTaskAsync(
                        () => _accountManager.CheckDeleteProgressAsync(checkDeleteRequestEntity));

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        wheel.Hide();

                        // When the progress check is not IsOk, the wheel is hidden and nothing
                        // else is shown.
                        if (checkDeleteResult.IsOk)
                        {
                            // A deletion already in progress ends the flow with an informational
                            // popup instead of prompting again.
                            if (checkDeleteResult.Data.DeleteInProgress)
                            {
                                PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_RequestSubmitted,
                                    AppResources.PopupBox_Message_AccountStillOnDeletion, null, false, AppResources.Button_Ok);
                            }
                            else
                            {
                                // The warning text is assembled from spans so the word for "all"
                                // can be underlined between the two note parts.
                                var formattedString = new FormattedString();
                                
                                formattedString.Spans.Add(new Span
                                {
                                    Text = AppResources.PopupBox_Message_PromptDeleteConfirmation,
                                    FontSize = WikiFont.Small,
                                    TextColor = WikiColor.Black
                                });

                                // Two newline spans leave a blank line between the prompt and the
                                // note.
                                formattedString.Spans.Add(new Span
                                {
                                    Text = Environment.NewLine,
                                    FontSize = WikiFont.Small,
                                    TextColor = WikiColor.Black
                                });

                                formattedString.Spans.Add(new Span
                                {
                                    Text = Environment.NewLine,
                                    FontSize = WikiFont.Small,
                                    TextColor = WikiColor.Black
                                });

                                formattedString.Spans.Add(new Span
                                {
                                    Text = AppResources.PopupBox_Message_PromptDeleteConfirmation_Note1,
                                    FontSize = WikiFont.Small,
                                    TextColor = WikiColor.Black
                                });

                                formattedString.Spans.Add(new Span
                                {
                                    Text = " ",
                                    FontSize = WikiFont.Small,
                                    TextColor = WikiColor.Black
                                });

                                formattedString.Spans.Add(new Span
                                {
                                    Text = AppResources.Lbl_All,
                                    TextDecorations = TextDecorations.Underline,
                                    FontSize = WikiFont.Small,
                                    TextColor = WikiColor.Black
                                });

                                formattedString.Spans.Add(new Span
                                {
                                    Text = " ",
                                    FontSize = WikiFont.Small,
                                    TextColor = WikiColor.Black
                                });

                                formattedString.Spans.Add(new Span
                                {
                                    Text = AppResources.PopupBox_Message_PromptDeleteConfirmation_Note2,
                                    FontSize = WikiFont.Small,
                                    TextColor = WikiColor.Black
                                });

                                // The first confirmation only leads on to the typed confirmation.
                                // Cancel ends the flow.
                                PopupBox.Question(
                                    MainPageView.Current, AppResources.PopupBox_Title_WhoaThere,
                                    null, formattedString, null, null,
                                    AppResources.Button_PermanentlyDeleteAccount, WikiColor.Red,
                                    AppResources.Button_Cancel, false, PopupBoxTransition.SlideUp, (box, which, text) =>
                                    {
                                        if (which == PopupBox.Ok)
                                        {
                                        #region DeleteAccount

                                            // The second popup is an input box with an empty
                                            // initial value and a 50-character limit. Its Ok
                                            // button carries the red permanent-delete label.
                                            PopupBox.Input(MainPageView.Current, AppResources.PopupBox_Title_DeleteAccountAndData,
                                            null, new FormattedString
                                            {
                                                Spans =
                                                {
                                                    new Span
                                                    {
                                                        Text = AppResources.PopupBox_Message_DeleteAccountAndData1,
                                                        FontSize = WikiFont.Small,
                                                        TextColor = WikiColor.Black
                                                    },
                                                    new Span
                                                    {
                                                        Text = " ",
                                                        FontSize = WikiFont.Small,
                                                        TextColor = WikiColor.Black
                                                    },
                                                    new Span
                                                    {
                                                        Text = AppResources.Lbl_All,
                                                        TextDecorations = TextDecorations.Underline,
                                                        FontSize = WikiFont.Small,
                                                        TextColor = WikiColor.Black
                                                    },
                                                    new Span
                                                    {
                                                        Text = " ",
                                                        FontSize = WikiFont.Small,
                                                        TextColor = WikiColor.Black
                                                    },
                                                    new Span
                                                    {
                                                        Text = AppResources.PopupBox_Message_DeleteAccountAndData2,
                                                        FontSize = WikiFont.Small,
                                                        TextColor = WikiColor.Black
                                                    }
                                                }
                                            }, string.Empty, AppResources.Placeholder_DeleteAccountConfirmation, 50, PopupBoxInputType.Default,
                                            "Cancel",
                                            AppResources.Button_PermanentlyDeleteAccount, WikiColor.Red,
                                            null, PopupBoxTransition.SlideUp,
                                            (box1, which1, text1) =>
                                            {
                                                // Cancel on the input popup simply closes it.
                                                if (which1 == PopupBox.Ok)
                                                {
                                                    // Focus is taken from the input before the text is
                                                    // checked, whatever the outcome.
                                                    box1.UnfocusTxtInput();

                                                    // The match is exact and case-sensitive with no
                                                    // trimming. "delete" passes, while "Delete" or
                                                    // "delete " keeps the popup open and shows a retry
                                                    // toast.
                                                    if (text1 != "delete")
                                                    {
                                                        box1.DontClose();

                                                        Toast.Show(MainPageView.Current, AppResources.Toast_DeleteAccount_TryAgain, 2000);
                                                    }
                                                    else
                                                    {
                                                        // Connectivity is checked again because time may
                                                        // have passed since the first check while the popups
                                                        // were open.
                                                        if (!Connectivity.IsOnWifi())
                                                        {
                                                            PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_UnableToConnectToInternet,
                                                                AppResources.PopupBox_Message_UnableToConnectToInternet, null, false, AppResources.Button_Ok);
                                                            return;
                                                        }

                                                        // A second wheel covers the actual delete request
                                                        // and is hidden in both the result and exception
                                                        // paths.
                                                        var deleteWheel = PopupBox.Wheel(MainPageView.Current, AppResources.Lbl_SendingAccountDeleteRequest);

                                                        Task.Run(async () =>
                                                        {
                                                            try
                                                            {
                                                                var deleteAccountRequestEntity = PostDataEx.GetUserBasePostDataRequestEntity();

                                                                var deleteAccountResult = await _exceptionHandler.HandlerRequestTaskAsync(
                                                                    () => _accountManager.DeleteAccountAsync(deleteAccountRequestEntity));

                                                                Device.BeginInvokeOnMainThread(() =>
                                                                {
                                                                    deleteWheel.Hide();

                                                                    // Local data is wiped only after the server accepts
                                                                    // the delete request. A failed request leaves
                                                                    // everything in place.
                                                                    if (deleteAccountResult.IsOk)
                                                                    {
                                                                        ClearUserData();
                                                                        PopupBox.Message(MainPageView.Current,
                                                                            AppResources.PopupBox_Title_DeleteAccountRequestSuccess,
                                                                            AppResources.PopupBox_Message_DeleteAccountRequestSuccess,
                                                                            null, false, AppResources.Button_Ok);
                                                                    }
                                                                    else
                                                                    {
                                                                        var fail = deleteAccountResult.Message;

                                                                        // This exact server text means a deletion was
                                                                        // already requested and maps to the in-progress
                                                                        // popup. Any other failure text is shown to the user
                                                                        // as it came.
                                                                        if (fail == "Account delete already requested.")
                                                                        {
                                                                            PopupBox.Message(MainPageView.Current,
                                                                                AppResources.PopupBox_Title_RequestSubmitted,
                                                                                AppResources.PopupBox_Message_AccountStillOnDeletion,
                                                                                null, false, AppResources.Button_Ok);
                                                                        }
                                                                        else
                                                                        {
                                                                            PopupBox.Message(MainPageView.Current,
                                                                                AppResources.PopupBox_Title_DeleteAccountAndData, fail,
                                                                                null, false, AppResources.Button_Ok);
                                                                        }
                                                                    }
                                                                });
                                                            }
                                                            catch (GeneralException ex)
                                                            {
                                                                // The exception path hides the wheel and shows the
                                                                // exception's dialog. No user data is cleared.
                                                                deleteWheel.Hide();

                                                                _dialogService.DisplayMessage(ex.MessageTitle, ex.Message);
                                                            }
                                                        });
                                                    }
                                                }
                                            });
                                        #endregion
                                        }
                                    });
                            }
                        }
                    });
                }
                catch (GeneralException ex)
                {
                    // A failed progress check hides the first wheel and shows the exception
                    // dialog. No prompt follows.
                    wheel.Hide();

                    _dialogService.DisplayMessage(ex.MessageTitle, ex.Message);
                }
            });
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Picks the wrong-password popup from the attempt count in the server message. A count of
        /// 1 or 2 offers reset and retry buttons handled by OnInvalidPassword. Any other count,
        /// including 0, shows the final-attempt popup with only an Ok button and no callback.
        /// </summary>
        private void DisplayInvalidPasswordMessage(string xml, InputBoxView txtEmail, InputBoxView txtPassword)
        {
            // The count comes from the last character of the message, so only a single digit is
            // read.
            var attempts = ExtractAttempts(xml);

            if (attempts == 1)
            {
                PopupBox.Question(
                    MainPageView.Current, AppResources.PopupBox_Title_IncorrectPassword,
                    AppResources.PopupBox_Message_IncorrectPasswordAttempt1,
                    null, AppResources.PopupBox_Message_IncorrectPasswordAttempt1_Note,
                    null, AppResources.Button_Reset, null, AppResources.Button_Retry, true,
                    _callback: (box, which, text) =>
                    {
                        OnInvalidPassword(which, txtEmail, txtPassword);
                    });
            }
            else if (attempts == 2)
            {
                PopupBox.Question(
                    MainPageView.Current, AppResources.PopupBox_Title_Ohno,
                    AppResources.PopupBox_Message_IncorrectPasswordAttempt2,
                    null, null,
                    null, AppResources.Button_Reset, null, AppResources.Button_Retry, true,
                    _callback: (box, which, text) =>
                    {
                        OnInvalidPassword(which, txtEmail, txtPassword);
                    });
            }
            else
                PopupBox.Question(
                    MainPageView.Current, AppResources.PopupBox_Title_Sorry,
                    AppResources.PopupBox_Message_IncorrectPasswordAttempt3,
                    null, null, null,
                    AppResources.Button_Ok, null, null, true);
        }

        /// <summary>
        /// Handles the reset and retry choices of the attempt popups.
        /// </summary>
        void OnInvalidPassword(int which, InputBoxView txtEmail, InputBoxView txtPassword)
        {
            // Ok sends a reset link to the current e-mail box text. Neutral clears the password
            // box and focuses it for a retry. Any other choice does nothing.
            if (which == PopupBox.Ok)
            {
                SendResetLink(txtEmail.Text, AppResources.PopupBox_Title_SendResetPasswordLink);
            }
            else if (which == PopupBox.Neutral)
            {
                txtPassword.Text = "";
                txtPassword.Focus();
            }
        }

        /// <summary>
        /// Reads the attempt count as the single last character before any closing brackets. For
        /// example, "Wrong password (attempt 2)" trims to "... attempt 2", takes "2" and returns 2.
        /// "(attempt 12)" also gives 2.
        /// </summary>
        private int ExtractAttempts(string fail)
        {
            var attempts = 0;

            // Messages without "attempt" in any letter case return 0, which the caller treats like
            // the final-attempt case.
            if (fail.ToLower().Contains("attempt"))
            {
                var txt = fail.TrimEnd(')');
                attempts = Convert.ToInt32(txt.Substring(txt.Length - 1) ?? "0");
            }

            return attempts;
        }

        /// <summary>
        /// Sends a forgot-password request for the given e-mail and reports the result under the
        /// given title. It is reached from the forgot-password input, the blocked and
        /// wrong-password popups and the update-failure question.
        /// </summary>
        private void SendResetLink(string email, string title)
        {
            // The wheel is hidden on success, on failure and on exception.
            var popupBox = PopupBox.Wheel(MainPageView.Current, title, AppResources.PopupBox_Message_SendingCode);

            Task.Run(async () =>
            {
                try
                {
                    // The e-mail is Base64-encoded like every other account request, and is passed
                    // exactly as the caller gave it.
                    var encodedEmail = Encode.Base64Encode(email);

                    var requestEntity =
                        new AccountForgotPasswordRequestEntity(PostDataEx.GetBasePostDataRequestEntity())
                        {
                            Email = encodedEmail
                        };

                    var forgotPasswordResult = await _exceptionHandler.HandlerRequestTaskAsync(
                        () => _accountManager.ForgotPasswordAsync(requestEntity));

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        popupBox.Hide();

                        if (forgotPasswordResult.IsOk)
                        {
                            PopupBox.Message(MainPageView.Current, title,
                                AppResources.PopupBox_Message_ForgotYourPassword_EmailSent);
                        }
                        else
                        {
                            var fail = forgotPasswordResult.Message;

                            // Only two server codes get a popup. Any other failure message just
                            // hides the wheel with no feedback.
                            switch (fail)
                            {
                                // "Forgot" means no account matches the address. Dismissing the
                                // popup reopens ForgotPassword prefilled with that address so it
                                // can be corrected.
                                case "Forgot":
                                    PopupBox.Message(MainPageView.Current, title,
                                        AppResources.PopupBox_Message_ForgotYourPassword_NoAccountAssociated,
                                        null, false, AppResources.Button_Ok, null, PopupBoxTransition.SlideUp,
                                        (b, w, t) => ForgotPassword(email));
                                    break;
                                // "Limit" shows that no more reset codes can be requested.
                                case "Limit":
                                    PopupBox.Message(MainPageView.Current, title,
                                        AppResources.PopupBox_Message_ForgotYourPassword_CannotRequestCode);
                                    break;
                            }
                        }
                    });
                }
                catch (GeneralException ex)
                {
                    // The exception path hides the wheel before showing the exception dialog.
                    popupBox.Hide();

                    _dialogService.DisplayMessage(ex.MessageTitle, ex.Message);
                }
            });
        }
        
        /// <summary>
        /// Shared validation for the create and update forms. It returns false while the grid is
        /// disabled or when any check fails, flashes every failing field and focuses only the first
        /// one that failed. Password rules apply only when the change-password toggle is on or
        /// there is no signed-in account, that is User.Me.Id of zero or below.
        /// </summary>
        private bool UpsetAccountCheckSettings(Grid grdMain, InputBoxView txtEmail, InputBoxView txtUsername, InputBoxView txtPassword, InputBoxView txtConfirm, InputBoxView txtPhone, InputBoxView txtState, InputBoxView txtDateOfBirth, ToggleView chkChangePassword)
        {
            // A disabled grid means a save is in progress, so the request is refused without
            // flashing anything.
            if (!grdMain.IsEnabled)
                return false;

            // Clears highlights from the previous attempt. The phone, state and date fields are
            // not reset here.
            txtEmail.BackgroundColor = Color.Transparent;
            txtUsername.BackgroundColor = Color.Transparent;
            txtPassword.BackgroundColor = Color.Transparent;
            txtConfirm.BackgroundColor = Color.Transparent;

            var email = txtEmail.Text?.Trim() ?? "";
            var username = txtUsername.Text?.Trim() ?? "";
            var phone = txtPhone?.Text?.Trim();
            var state = txtState?.Text?.Trim();
            var dob = txtDateOfBirth?.Text?.Trim();

            var error = false;

            // E-mail is always checked. It is also the first candidate for focus.
            if (!email.IsValidEmail())
            {
                txtEmail.FlashError(AppResources.FlashError_NotAValidEmail);
                txtEmail.Focus();
                error = true;
            }

            // When User.MyAdminSites contains -2, the username check is skipped entirely.
            if (!User.MyAdminSites.Contains(-2))
            {
                if (!username.IsValidUserName())
                {
                    txtUsername.FlashError(AppResources.FlashError_NotAValidUsername);

                    // Focus moves here only if no earlier field failed, so the cursor lands on the
                    // topmost error.
                    if (!error)
                        txtUsername.Focus();

                    error = true;
                }
            }

            // A null toggle counts as off through the null-conditional comparison. For a new
            // account the password is still required because the id is not positive.
            if (chkChangePassword?.IsChecked == true || User.Me.Id <= 0)
            {
                var password = txtPassword.Text?.Trim() ?? "";
                var confirm = txtConfirm.Text?.Trim() ?? "";

                // Too-short or otherwise invalid passwords flash the password box.
                if (!password.IsValidUserPassword())
                {
                    txtPassword.FlashError(AppResources.FlashError_PasswordTooShort);

                    if (!error)
                        txtPassword.Focus();

                    error = true;
                }

                // The comparison uses trimmed, ordinal text. A mismatch flashes the confirm box
                // but moves focus to the password box when it is the first error.
                if (password != confirm)
                {
                    txtConfirm.FlashError(AppResources.FlashError_PasswordsDoNotMatch);

                    if (!error)
                        txtPassword.Focus();

                    error = true;
                }
            }

            return !error;
        }

        /// <summary>
        /// Maps exact server failure codes from create or update to specific popups. Any unmatched
        /// code falls back to the caller's title and message.
        /// </summary>
        private void ProcessUpsetAccountFail(string fail, string title, string other)
        {
            if (fail == "Email")
            {
                PopupBox.Message(MainPageView.Current, title, AppResources.PopupBox_Message_InvalidEmailAddress);
            }
            else if (fail == "Email Exists")
            {
                PopupBox.Message(MainPageView.Current, title, AppResources.PopupBox_Message_AccountWithThatEmailAlreadyExists);
            }
            else if (fail == "Account")
            {
                // "Account" means the current password was rejected. The question's Cancel choice
                // sends a reset link to the stored User.MyEmail rather than the form's address.
                PopupBox.Question(MainPageView.Current, AppResources.PopupBox_Title_IncorrectPassword,
                    AppResources.PopupBox_Message_IncorrectPassword2, null, null, AppResources.Button_Reset,
                    AppResources.Button_Ok, null, null, false, _callback: (b, w, t) =>
                {
                    if (w == PopupBox.Cancel)
                        SendResetLink(User.MyEmail, AppResources.PopupBox_Title_SendResetPasswordLink);
                });
            }
            else if (fail == "Name")
            {
                PopupBox.Message(MainPageView.Current, title, AppResources.PopupBox_Message_InvalidUsername);
            }
            else if (fail == "Name Exists")
            {
                PopupBox.Message(MainPageView.Current, title, AppResources.PopupBox_Message_ThatUsernameAlreadyExists);
            }
            else if (fail == "Account deletion in progress")
            {
                // This code uses its own registration title instead of the caller's.
                PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_Registration_AccountStillOnDeletion,
                    AppResources.PopupBox_Message_Registration_AccountStillOnDeletion);
            }
            else
            {
                PopupBox.Message(MainPageView.Current, title, other);
            }
        }

        /// <summary>
        /// Saves the raw e-mail and password under the current-user preference keys. It does
        /// nothing on UWP, so there no credentials are persisted by this method.
        /// </summary>
        private async Task SaveCrendentialsToSecureStorage(string email, string password)
        {
            if (Device.RuntimePlatform != Device.UWP)
            {
                await SecureStorage.SetAsync(PreferenceKeys.CurrentUsername, email);
                await SecureStorage.SetAsync(PreferenceKeys.CurrentPassword, password);
            }
        }

        /// <summary>
        /// Removes the signed-in user's local data after the server accepts a delete request. It
        /// resets favourite and dislike markers on sites still in memory, clears the favourite,
        /// dislike, checklist and personal-note tables, and deletes this user's comments, photos
        /// and prices. Then it closes the map callout and re-initialises the content uploader.
        /// </summary>
        private void ClearUserData()
        {
            // Favourites - reset favourite colours
            Database.Favourites.Open(() =>
            {
                // Each stored favourite is looked up among the loaded sites. Sites not found are
                // skipped.
                var favourites = Database.Favourites.GetFavourites();

                for (var i = 0; i < favourites.Count; i++)
                {
                    var site = SiteList.GetSiteThorough(favourites[i].SiteId);

                    if (site != null)
                    {
                        // The marker becomes 0 when User.AccountId is 0 and -1 otherwise, and the
                        // pin is redrawn so the map shows the change.
                        site.Favourite = User.AccountId == 0 ? 0 : -1;
                        site.UpdateFavouriteState();

                        MainPageView.Current?.RefreshMapPin(site);
                    }
                }
            });

            // Dislikes - reset dislikes colours
            Database.Dislikes.Open(() =>
            {
                // Dislikes are reset the same way as favourites.
                var dislikes = Database.Dislikes.GetDislikes();

                for (var i = 0; i < dislikes.Count; i++)
                {
                    var site = SiteList.GetSiteThorough(dislikes[i].SiteId);

                    if (site != null)
                    {
                        site.Dislike = User.AccountId == 0 ? 0 : -1;
                        site.UpdateDislikeState();

                        MainPageView.Current?.RefreshMapPin(site);
                    }
                }
            });
            // These clear calls follow the Open blocks that read the same tables for map updates.
            Database.Favourites.ClearAll(User.AccountId);
            Database.Dislikes.ClearAll(User.AccountId);
            Database.Checklists.DeleteAll();
            Database.PersonalNotes.DeleteAll();

            // Comments
            Database.Comments.Open(() =>
            {
                // Only rows whose UserId equals the current User.Me.Id are removed, one Delete
                // call per row.
                foreach (var comment in Database.Comments.Select<SiteComment>($"UserId={User.Me.Id} ORDER BY Time ASC", 0))
                {
                    Database.Comments.Delete(comment.Id);
                }
            });

            // Photos
            Database.Photos.Open(() =>
            {
                // Photos uploaded by this user are deleted in the same way as comments.
                foreach (var image in Database.Photos.Select<SitePhoto>($"UserId={User.Me.Id} ORDER BY Time ASC", 0))
                {
                    Database.Photos.Delete(image.Id);
                }
            });

            // Prices
            Database.Prices.Open(() =>
            {
                // Prices entered by this user are deleted in the same way.
                foreach (var price in Database.Prices.Select<SitePrice>($"UserId={User.Me.Id} ORDER BY Time ASC", 0))
                {
                    Database.Prices.Delete(price.Id);
                }
            });

            // Closes the map callout, which may be showing content just removed.
            MainPageView.Current.HideMapCalloutView(true);

            // Re-initialises the uploader after the local content is deleted.
            SiteContentUploader.Init();
        }

        #endregion

        /// <summary>
        /// Requests a verification e-mail and reports (IsOk, message) through the callback, which
        /// is invoked exactly once on the background thread. The message starts as the sent text.
        /// It becomes the already-verified text when the server says so, or the failure text for
        /// other failures. Any exception reports (false, failure text).
        /// </summary>
        public async Task SendVerificationRequestAsync(Action<bool, string> callback)
        {
            var message = AppResources.PopupBox_Message_VerificationSent;

            await Task.Run(async () =>
            {
                try
                {
                    var requestEntity = PostDataEx.GetUserBasePostDataRequestEntity();

                    var result = await _exceptionHandler.HandlerRequestTaskAsync(
                        () => _accountManager.AccountVerifyAsync(requestEntity));

                    // This will return OK and also a message of "Account already verified".
                    if (result.IsOk && result.Message.ToLower().Contains("account already verified"))
                    {
                        message = AppResources.PopupBox_Message_VerifiedAccount;
                        // The local verified flag is set only on this OK path.
                        User.SetUserAsVerified();
                    }
                    else if (!result.IsOk && !result.Message.ToLower().Contains("verification email already sent"))
                    {
                        message = AppResources.PopupBox_Message_VerificationSendingFailed;
                    }

                    callback?.Invoke(result.IsOk, message);
                }
                catch
                {
                    // The catch takes every exception, not only GeneralException, so the caller
                    // always gets a callback.
                    message = AppResources.PopupBox_Message_VerificationSendingFailed;
                    callback?.Invoke(false, message);
                }
            });
        }

        /// <summary>
        /// Refreshes User from the server for a signed-in account and then refreshes the user view
        /// model. With User.AccountId of 0 it returns at once. A not-OK result changes nothing.
        /// </summary>
        public async Task FetchAccountInfoAsync()
        {
            if (User.AccountId == 0)
                return;

            await Task.Run(async () =>
            {
                // The base user request is built from the stored account. Its Password is reused
                // below so the stored credential stays as it was.
                var accountInfoRequestEntity = PostDataEx.GetUserBasePostDataRequestEntity();

                var accountInfoResult = await _exceptionHandler.HandlerRequestTaskAsync(
                    () => _accountManager.GetAccountInfoAsync(accountInfoRequestEntity));

                if (accountInfoResult.IsOk)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        var data = accountInfoResult.Data;

                        // The info response's Email is Base64-encoded before it is stored,
                        // matching the encoded form used in SignIn.
                        User.SetMyAccount(data.AccountId, Encode.Base64Encode(data.Email),
                            accountInfoRequestEntity.Password,
                            Encode.XmlDecode(data.Name), Encode.Base64Decode(data.Phone), Encode.Base64Decode(data.State),
                            Encode.Base64Decode(data.DateOfBirth), Encode.Base64Decode(data.FavoritePlaceToCamp),
                            data.Flags, data.Photo, data.Verified);

                        // The view model is refreshed after User changes and skipped when no
                        // instance exists.
                        ViewModels.UserViewModel.vm?.Refresh();
                    });
                }
            });
        }
    }
}
