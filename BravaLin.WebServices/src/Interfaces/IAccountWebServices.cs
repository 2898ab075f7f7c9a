/*
 * Declares the account calls that AccountWebServices implements, each returning a task of the
 * server's string reply.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;

namespace BravaLin.WebServices.Interfaces
{
    public interface IAccountWebServices
    {
        Task<string> SignInAsync(List<PostData> data);
        /// <summary>
        /// CreateAccount and UpdateAccountDetails are the only members here that take a byte array
        /// besides the field list.
        /// </summary>
        Task<string> CreateAccount(List<PostData> data, byte[] file);
        Task<string> UpdateAccountDetails(List<PostData> data, byte[] file);
        Task<string> ForgotPasswordAsync(List<PostData> data);
        Task<string> CheckDeleteAccountStatus(List<PostData> data);
        Task<string> DeleteAccount(List<PostData> data);
        Task<string> GetAccountStats(List<PostData> data);

        Task<string> VerifyAccount(List<PostData> data);
        Task<string> GetAccountInfo(List<PostData> data);
    }
}
