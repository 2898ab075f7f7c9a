/*
 * Turns account request entities into form-field lists, sends them through one of two account web
 * services, and then either stores the returned account in user settings or wraps the response in
 * a ManagerResult. Every network method first calls EnsureInternetAvailability, then starts from
 * entity.ToPostData() and appends its own fields. CreateAsync,
 * SignInAsync(UserAccountSignInRequestEntity), RegisterAsync and UpdateAsync map the response to a
 * UserAccountEntity and write it, with a password, into the shared _userSettings. CreateAsync
 * stores a guest as the temp user, and Signout later restores that temp user as the current one.
 * The methods that return ManagerResult leave settings untouched and hand the response to
 * ToResult.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.DataContracts.Response;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Entities.Response;
using BravaLin.Managers.Base;
using BravaLin.Managers.Helpers;
using BravaLin.Managers.Interfaces;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.Managers
{
    public class AccountManager : ManagerBase, IAccountManager
    {
        #region Fields

        /// <summary>
        /// Backs the methods that return a plain Task or list, including the four that write the
        /// mapped account into settings.
        /// </summary>
        private readonly IAccountWebService _accountWebService;
        /// <summary>
        /// Backs the methods that return ManagerResult; its responses pass through ToResult rather
        /// than being stored.
        /// </summary>
        private readonly IAccountWebServices _accountWebServices;
        /// <summary>
        /// Holds the current user and a temp user, each with a password; CreateAsync, both
        /// register/update paths, the first SignInAsync and Signout write it.
        /// </summary>
        private readonly IUserSettings _userSettings;

        #endregion

        #region Constructors

        public AccountManager(IManagerToolkit managerToolkit,
                              IAccountWebService accountWebService,
                              IUserSettings userSettings,
                              IAccountWebServices accountWebServices)
            : base(managerToolkit)
        {
            _accountWebService = accountWebService;
            _accountWebServices = accountWebServices;
            _userSettings = userSettings;
        }

        #endregion

        #region IAccountManager

        /// <summary>
        /// The response carries a Guest account and a Password; the guest is always saved as the
        /// temp user so Signout can return to it.
        /// </summary>
        public async Task CreateAsync(UserAccountCreateRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();
            // Region is appended to whatever base fields ToPostData supplies.
            postData.Add(new PostData(PostDataKeys.Region, entity.RegionId));

            UserAccountCreateResponseDataContract responseDataContract = await _accountWebService.CreateAsync(postData);

            UserAccountEntity userAccountEntity = ManagerToolkit.Map<UserAccountEntity>(responseDataContract.Guest);

            // The guest becomes the current user only when none is set. If user A is signed in, A
            // stays User and the new guest goes only to the temp slot.
            if (_userSettings.User == null)
            {
                _userSettings.SetUser(userAccountEntity, responseDataContract.Password);
            }
            _userSettings.SetTempUser(userAccountEntity, responseDataContract.Password);
        }

        /// <summary>
        /// Logs in with email and password and makes the mapped account the current user, leaving
        /// the temp user as it was.
        /// </summary>
        public async Task SignInAsync(UserAccountSignInRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.Email, entity.UserEmail));
            postData.Add(new PostData(PostDataKeys.Password, entity.UserPassword));

            DataContracts.UserAccountDataContract dataContract = await _accountWebService.SignInAsync(postData);

            UserAccountEntity userAccountEntity = ManagerToolkit.Map<UserAccountEntity>(dataContract);

            // The stored password is the one from the request, not one from the response.
            _userSettings.SetUser(userAccountEntity, entity.UserPassword);
        }

        /// <summary>
        /// Upgrades the guest named by GuestAccountId and GuestAccountPassword to a full account
        /// with a new email, password and name. Favourites is always sent as an empty string.
        /// </summary>
        public async Task RegisterAsync(UserAccountRegisterRequestEntity entity, byte[] photo)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.Account, entity.GuestAccountId));
            postData.Add(new PostData(PostDataKeys.Password, entity.GuestAccountPassword));
            postData.Add(new PostData(PostDataKeys.NewEmail, entity.UserEmail));
            postData.Add(new PostData(PostDataKeys.NewPassword, entity.UserPassword));
            postData.Add(new PostData(PostDataKeys.Name, entity.UserName));
            postData.Add(new PostData(PostDataKeys.Region, entity.RegionId));
            postData.Add(new PostData(PostDataKeys.Config, entity.Config));
            postData.Add(new PostData(PostDataKeys.Favourites, ""));

            var multipartData = new List<PostMultipartModel>();

            // With no photo the multipart list stays empty but is still passed to the service.
            if (photo != null)
            {
                // Each upload gets a fresh GUID file name under the form field "userfile".
                multipartData.Add(new PostMultipartModel
                {
                    Data = photo,
                    Filename = $"{Guid.NewGuid()}.jpg",
                    MediaType = "image/jpeg",
                    Name = "userfile"
                });
            }

            // PhotoMetadata is only sent when non-empty.
            if (!string.IsNullOrEmpty(entity.PhotoMetadata))
            {
                postData.Add(new PostData(PostDataKeys.PhotoMetadata, entity.PhotoMetadata));
            }

            DataContracts.UserAccountDataContract dataContract = await _accountWebService.RegisterAsync(postData, multipartData);

            UserAccountEntity userAccountEntity = ManagerToolkit.Map<UserAccountEntity>(dataContract);

            // The stored password is the new one chosen during registration, not the guest
            // password.
            _userSettings.SetUser(userAccountEntity, entity.UserPassword);
        }

        /// <summary>
        /// Authenticates with AccountId and the current Password. NewEmail, NewPassword and Name
        /// are left out of the request when empty, while Region, Config and an empty Favourites are
        /// always sent.
        /// </summary>
        public async Task UpdateAsync(UserAccountUpdateRequestEntity entity, byte[] photo)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.Account, entity.AccountId));
            postData.Add(new PostData(PostDataKeys.Password, entity.Password));

            if (!string.IsNullOrEmpty(entity.UserEmail))
            {
                postData.Add(new PostData(PostDataKeys.NewEmail, entity.UserEmail));
            }

            if (!string.IsNullOrEmpty(entity.UserNewPassword))
            {
                postData.Add(new PostData(PostDataKeys.NewPassword, entity.UserNewPassword));
            }

            if (!string.IsNullOrEmpty(entity.UserName))
            {
                postData.Add(new PostData(PostDataKeys.Name, entity.UserName));
            }

            postData.Add(new PostData(PostDataKeys.Region, entity.RegionId));
            postData.Add(new PostData(PostDataKeys.Config, entity.Config));
            postData.Add(new PostData(PostDataKeys.Favourites, ""));

            var multipartData = new List<PostMultipartModel>();

            if (photo != null)
            {
                multipartData.Add(new PostMultipartModel
                {
                    Data = photo,
                    Filename = $"{Guid.NewGuid()}.jpg",
                    MediaType = "image/jpeg",
                    Name = "userfile"
                });
            }

            if (!string.IsNullOrEmpty(entity.PhotoMetadata))
            {
                postData.Add(new PostData(PostDataKeys.PhotoMetadata, entity.PhotoMetadata));
            }

            DataContracts.UserAccountDataContract dataContract = await _accountWebService.UpdateAsync(postData, multipartData);

            UserAccountEntity userAccountEntity = ManagerToolkit.Map<UserAccountEntity>(dataContract);

            // Settings keep whichever password is now in force. With Password "old" and
            // UserNewPassword "new", "new" is stored; if UserNewPassword is empty, "old" is kept.
            string password = string.IsNullOrEmpty(entity.UserNewPassword) ? entity.Password : entity.UserNewPassword;

            _userSettings.SetUser(userAccountEntity, password);
        }

        /// <summary>
        /// Sends only the email and returns nothing; settings are not touched.
        /// </summary>
        public async Task ForgotPasswordAsync(UserAccountForgotPasswordRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.Email, entity.Email));

            await _accountWebService.ForgotPasswordAsync(postData);
        }

        /// <summary>
        /// Sends only the base fields from ToPostData.
        /// </summary>
        public async Task VerifyEmailAsync(UserRequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();

            await _accountWebService.VerifyEmailAsync(postData);
        }

        /// <summary>
        /// ToResult converts the data contract into the response entity inside the ManagerResult.
        /// </summary>
        public async Task<ManagerResult<AccountCheckDeleteProgressResponseEntity>> CheckDeleteProgressAsync(UserRequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();

            return ToResult<AccountCheckDeleteProgressResponseEntity, AccountCheckDeleteProgressResponseDataContract>(
                await _accountWebServices.CheckDeleteAccountStatus(postData));
        }

        /// <summary>
        /// Returns the service outcome wrapped in ToResult; settings are not cleared here.
        /// </summary>
        public async Task<ManagerResult> DeleteAccountAsync(UserRequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();

            return ToResult(await _accountWebServices.DeleteAccount(postData));
        }

        /// <summary>
        /// Makes no network call. When no temp user exists this is a no-op and the current user
        /// stays signed in.
        /// </summary>
        public void Signout()
        {
            if (_userSettings.TempUser == null)
            {
                return;
            }

            // The guest stays the temp user, so a later sign-in and sign-out can return to it again.
            _userSettings.SetUser(_userSettings.TempUser, _userSettings.TempUserPassword);
        }

        public async Task<ManagerResult<UserAccountInfoResponseEntity>> GetAccountInfoAsync(UserRequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();

            return ToResult<UserAccountInfoResponseEntity, DataContracts.UserAccountInfoResponseDataContract>(
                await _accountWebServices.GetAccountInfo(postData));
        }

        /// <summary>
        /// Returns the id list from the response directly, with no ManagerResult wrapping or
        /// mapping.
        /// </summary>
        public async Task<List<long>> GetAdminListAsync(RequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();

            UserAccountAdminListResponseDataContract response = await _accountWebService.GetAdminListAsync(postData);

            return response.AdminAccountIds;
        }

        /// <summary>
        /// This overload, picked by entity type, also sends the Welcome field and returns a result
        /// without touching settings.
        /// </summary>
        public async Task<ManagerResult<AccountSignInResponseEntity>> SignInAsync(AccountSignInRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.Welcome, entity.Welcome));
            postData.Add(new PostData(PostDataKeys.Email, entity.Email));
            postData.Add(new PostData(PostDataKeys.Password, entity.Password));

            return ToResult<AccountSignInResponseEntity>(await _accountWebServices.SignInAsync(postData));
        }

        /// <summary>
        /// The avatar bytes, when given, go with the form fields in the same request.
        /// </summary>
        public async Task<ManagerResult<AccountCreateResponseEntity>> CreateAccountAsync(AccountCreateRequestEntity entity, byte[] photo)
        {
            ManagerToolkit.EnsureInternetAvailability();

            // Every field, PhotoMetadata included, is appended even when empty, unlike
            // RegisterAsync. The photo bytes go to the service as they are, not as a
            // PostMultipartModel.
            List<PostData> postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.Email, entity.Email));
            postData.Add(new PostData(PostDataKeys.Password, entity.Password));
            postData.Add(new PostData(PostDataKeys.Name, entity.Name));
            postData.Add(new PostData(PostDataKeys.Flags, entity.Flags));
            postData.Add(new PostData(PostDataKeys.PhotoMetadata, entity.PhotoMetadata));

            return ToResult<AccountCreateResponseEntity>(await _accountWebServices.CreateAccount(postData, photo));
        }

        /// <summary>
        /// Unlike UpdateAsync, every field is sent whether or not it is empty, and the returned
        /// account is not written to settings.
        /// </summary>
        public async Task<ManagerResult<AccountUpdateResponseEntity>> UpdateAccountAsync(AccountUpdateRequestEntity entity, byte[] photo)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.Account, entity.AccountId));
            postData.Add(new PostData(PostDataKeys.Password, entity.Password));
            postData.Add(new PostData(PostDataKeys.Email, entity.Email));
            postData.Add(new PostData(PostDataKeys.NewPassword, entity.NewPassword));
            postData.Add(new PostData(PostDataKeys.Name, entity.Name));
            postData.Add(new PostData(PostDataKeys.Flags, entity.Flags));
            postData.Add(new PostData(PostDataKeys.PhotoMetadata, entity.PhotoMetadata));

            return ToResult<AccountUpdateResponseEntity>(await _accountWebServices.UpdateAccountDetails(postData, photo));
        }

        /// <summary>
        /// Sends the same email field as the other ForgotPasswordAsync overload, but through the
        /// service that returns a result, which is wrapped for the caller.
        /// </summary>
        public async Task<ManagerResult> ForgotPasswordAsync(AccountForgotPasswordRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.Email, entity.Email));

            return ToResult(await _accountWebServices.ForgotPasswordAsync(postData));
        }

        /// <summary>
        /// Asks for the verification email. Message is set whether or not the call is ok.
        /// </summary>
        public async Task<ManagerResult> AccountVerifyAsync(UserRequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> postData = entity.ToPostData();

            // Goes through VerifyAccount on the result-returning service; VerifyEmailAsync makes a
            // similar request but returns no result.
            return ToResult(await _accountWebServices.VerifyAccount(postData));
        }

        #endregion
    }
}
