/*
 * Wraps the account endpoints of the wiki API as async methods, each taking caller-built form
 * fields as a List<PostData>. Every call is an HTTP POST sent through the inherited
 * PostRequestAsync or PostMultipartRequestAsync helpers. Calls that return data hand the raw
 * result to AppHttpUtility.GetResponseContract, read it as a ResponseContractBase envelope and
 * return only its Data. Calls that return a bare Task await the request and discard the result.
 * The constructor sets the client's base address before any method can run.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Interfaces;
using BravaLin.Common.Models;
using BravaLin.DataContracts;
using BravaLin.DataContracts.Response;
using BravaLin.WebServices.Base;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.WebServices
{
    public class AccountWebService : WebServiceBase, IAccountWebService
    {
        /// <summary>
        /// The base constructor runs first with this same client object, and only then is the base
        /// address set to WikiServer.ApiUrl, so nothing done inside the base constructor can rely
        /// on that address.
        /// </summary>
        public AccountWebService(IAppHttpClient httpClient, IWikiAppCenter wikiAppCenter, IAppHttpUtility appHttpUtility)
            : base(httpClient, wikiAppCenter, appHttpUtility)
        {
            httpClient.SetBaseAddress(WikiServer.ApiUrl);
        }

        /// <summary>
        /// Posts the fields to the create-account endpoint and unwraps a
        /// UserAccountCreateResponseDataContract, a different result type from the
        /// UserAccountDataContract that register, sign-in and update return.
        /// </summary>
        public async Task<UserAccountCreateResponseDataContract> CreateAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Accounts.CreateAccount, data);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<UserAccountCreateResponseDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// Uses the multipart helper so the plain fields in data and the parts in multipartData go
        /// out in one request; the reply's Data is returned as a UserAccountDataContract.
        /// </summary>
        public async Task<UserAccountDataContract> RegisterAsync(List<PostData> data, List<PostMultipartModel> multipartData)
        {
            var httpResult = await PostMultipartRequestAsync(WikiApiEndpoints.Accounts.RegisterAccount, data, multipartData);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<UserAccountDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// Like CreateAsync and ForgotPasswordAsync, this sends no trailing true argument, unlike
        /// the account calls further down; it returns the same account contract as RegisterAsync.
        /// </summary>
        public async Task<UserAccountDataContract> SignInAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Accounts.SignIn, data);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<UserAccountDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// Same multipart path as RegisterAsync, aimed at the update endpoint instead.
        /// </summary>
        public async Task<UserAccountDataContract> UpdateAsync(List<PostData> data, List<PostMultipartModel> multipartData)
        {
            var httpResult = await PostMultipartRequestAsync(WikiApiEndpoints.Accounts.UpdateAccount, data, multipartData);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<UserAccountDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// The post is awaited only for completion; the HTTP result is never read, so any reply
        /// body is dropped here.
        /// </summary>
        public async Task ForgotPasswordAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Accounts.ForgotPassword, data);
        }

        /// <summary>
        /// From here down, every account call passes true as the third argument to
        /// PostRequestAsync, which the create, sign-in and forgot-password calls leave out.
        /// </summary>
        public async Task VerifyEmailAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Accounts.EmailVerifyAccount, data, true);
        }
        /// <summary>
        /// Returns nothing; the only account call in this class that reads a deletion state back is
        /// CheckDeleteProgressAsync.
        /// </summary>
        public async Task DeleteAccountAsync(List<PostData> data)
        {
            await PostRequestAsync(WikiApiEndpoints.Accounts.DeleteAccount, data, true);
        }

        public async Task<UserAccountCheckDeleteProgressDataContract> CheckDeleteProgressAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Accounts.CheckDeleteProgress, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<UserAccountCheckDeleteProgressDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// A read, yet sent as a POST like every other call here; whatever selects the account
        /// travels in data.
        /// </summary>
        public async Task<UserAccountDataContract> GetAccountInfoAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Accounts.AccountInfo, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<UserAccountDataContract>>(httpResult);
            return apiResult.Data;
        }

        /// <summary>
        /// Unwraps a UserAccountAdminListResponseDataContract from the envelope's Data.
        /// </summary>
        public async Task<UserAccountAdminListResponseDataContract> GetAdminListAsync(List<PostData> data)
        {
            var httpResult = await PostRequestAsync(WikiApiEndpoints.Accounts.GetAdminsList, data, true);
            var apiResult = await AppHttpUtility.GetResponseContract<ResponseContractBase<UserAccountAdminListResponseDataContract>>(httpResult);
            return apiResult.Data;
        }

    }
}
