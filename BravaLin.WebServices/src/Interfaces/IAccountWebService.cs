using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;
using BravaLin.DataContracts;
using BravaLin.DataContracts.Response;

namespace BravaLin.WebServices.Interfaces
{
    /// <summary>
    /// Account calls of the newer API; each returns the Data of the reply envelope.
    /// </summary>
    public interface IAccountWebService
    {
        /// <summary>
        /// Create returns its own response contract, not a UserAccountDataContract.
        /// </summary>
        Task<UserAccountCreateResponseDataContract> CreateAsync(List<PostData> data);
        /// <summary>
        /// Register and update send multipart parts alongside the form fields.
        /// </summary>
        Task<UserAccountDataContract> RegisterAsync(List<PostData> data, List<PostMultipartModel> multipartData);
        Task<UserAccountDataContract> SignInAsync(List<PostData> data);
        Task<UserAccountDataContract> UpdateAsync(List<PostData> data, List<PostMultipartModel> multipartData);
        /// <summary>
        /// These calls return no payload.
        /// </summary>
        Task ForgotPasswordAsync(List<PostData> data);
        Task VerifyEmailAsync(List<PostData> data);
        Task DeleteAccountAsync(List<PostData> data);
        Task<UserAccountCheckDeleteProgressDataContract> CheckDeleteProgressAsync(List<PostData> data);
        Task<UserAccountDataContract> GetAccountInfoAsync(List<PostData> data);
        Task<UserAccountAdminListResponseDataContract> GetAdminListAsync(List<PostData> data);
    }
}
