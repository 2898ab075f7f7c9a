/*
 * Declares the account operations a caller can drive: creating, registering, signing in and out,
 * updating, password recovery, email verification, deletion progress, and lookups of account info
 * and admin ids. The members come in two styles. The earlier ones return a bare Task. The later
 * ones wrap their outcome in ManagerResult, typed by a response entity where one exists.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Entities.Response;

namespace BravaLin.Managers.Interfaces
{
    public interface IAccountManager
    {
        Task CreateAsync(UserAccountCreateRequestEntity entity);

        Task RegisterAsync(UserAccountRegisterRequestEntity entity, byte[] photo);

        Task SignInAsync(UserAccountSignInRequestEntity entity);
            
        Task UpdateAsync(UserAccountUpdateRequestEntity entity, byte[] photo);

        Task ForgotPasswordAsync(UserAccountForgotPasswordRequestEntity entity);

        Task VerifyEmailAsync(UserRequestEntityBase entity);

        Task<ManagerResult<AccountCheckDeleteProgressResponseEntity>> CheckDeleteProgressAsync(UserRequestEntityBase entity);

        Task<ManagerResult> DeleteAccountAsync(UserRequestEntityBase entity);

        void Signout();

        Task<ManagerResult<UserAccountInfoResponseEntity>> GetAccountInfoAsync(UserRequestEntityBase entity);

        Task<List<long>> GetAdminListAsync(RequestEntityBase entity);

        /// <summary>
        /// Overloads SignInAsync by request type: this form returns a ManagerResult, while the
        /// UserAccountSignInRequestEntity form returns a bare Task.
        /// </summary>
        Task<ManagerResult<AccountSignInResponseEntity>> SignInAsync(AccountSignInRequestEntity entity);

        Task<ManagerResult<AccountCreateResponseEntity>> CreateAccountAsync(AccountCreateRequestEntity entity, byte[] photo);

        Task<ManagerResult<AccountUpdateResponseEntity>> UpdateAccountAsync(AccountUpdateRequestEntity entity, byte[] photo);

        Task<ManagerResult> ForgotPasswordAsync(AccountForgotPasswordRequestEntity entity);

        Task<ManagerResult> AccountVerifyAsync(UserRequestEntityBase entity);
    }
}
