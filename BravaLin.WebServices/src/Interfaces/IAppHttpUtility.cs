using BravaLin.DataContracts.Response;
using System.Net.Http;
using System.Threading.Tasks;

namespace BravaLin.WebServices.Interfaces
{
    /// <summary>
    /// Interface IAppHttpUtility
    /// </summary>
    public interface IAppHttpUtility
    {
        /// <summary>
        /// Gets the response contract.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="responseMessage">The response message.</param>
        /// <returns>T.</returns>
        Task <T> GetResponseContract<T>(HttpResponseMessage responseMessage) where T : ResponseContractBase, new();
    }
}
