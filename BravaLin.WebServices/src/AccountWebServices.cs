/*
 * Sends account requests to the wiki API. Each method forwards the caller's PostData list,
 * unchanged, to WikiServer.ApiUrl with one WikiApiEndpoints.Accounts endpoint through the
 * inherited PostStringAsync. It returns that string task without awaiting or parsing it. The class
 * declares no fields of its own.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.WebServices.Base;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.WebServices
{
    public class AccountWebServices : WebServiceBase, IAccountWebServices
    {
        /// <summary>
        /// Sign-in and forgot-password use the three-argument call, without the trailing true that
        /// the later account calls pass.
        /// </summary>
        public Task<string> SignInAsync(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Accounts.AccountSignIn, data);

        /// <summary>
        /// The byte array goes as the fourth argument in place of the true flag and is passed on as
        /// given, so PostStringAsync decides what a null or empty array sends.
        /// </summary>
        public Task<string> CreateAccount(List<PostData> data, byte[] file)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Accounts.AccountCreate, data, file);

        /// <summary>
        /// Same call shape as CreateAccount, differing only in the AccountUpdate endpoint.
        /// </summary>
        public Task<string> UpdateAccountDetails(List<PostData> data, byte[] file)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Accounts.AccountUpdate, data, file);

        public Task<string> ForgotPasswordAsync(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Accounts.AccountForgot, data);

        /// <summary>
        /// From here down, every account call adds true as the fourth argument.
        /// </summary>
        public Task<string> CheckDeleteAccountStatus(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Accounts.CheckDeleteProgress, data, true);

        public Task<string> DeleteAccount(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Accounts.DeleteAccount, data, true);

        public Task<string> GetAccountStats(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Accounts.AccountStats, data, true);

        public Task<string> VerifyAccount(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Accounts.AccountVerify, data, true);

        public Task<string> GetAccountInfo(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Accounts.AccountInfo, data, true);
    }
}
