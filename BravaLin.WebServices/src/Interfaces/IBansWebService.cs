using BravaLin.Common.Models;
using BravaLin.DataContracts;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BravaLin.WebServices.Interfaces
{
    /// <summary>
    /// Interface IBansWebService
    /// </summary>
    public interface IBansWebService
    {
        /// <summary>
        /// Gets the account ban information asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;AccountBanInfoDataContract&gt;.</returns>
        Task<AccountBanInfoDataContract> GetAccountBanInfoAsync(List<PostData> data);
    }
}
