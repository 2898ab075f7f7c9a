/*
 * Declares the four activation and purchase-claim calls that ActivationWebServices implements,
 * each taking a PostData list and returning a string task.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;

namespace BravaLin.WebServices.Interfaces
{
    public interface IActivationWebServices
    {
        Task<string> CheckActivation(List<PostData> data);
        Task<string> ActivateCode(List<PostData> data);
        Task<string> CheckPurchaseClaims(List<PostData> data);
        Task<string> UpdatePurchaseClaims(List<PostData> data);
    }
}
