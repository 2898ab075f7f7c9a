using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;

namespace BravaLin.WebServices.Interfaces
{
    /// <summary>
    /// Uploads the user's filter choices.
    /// </summary>
    public interface IFilterWebService
    {
        Task SendFilterSettingsAsync(List<PostData> data);
    }
}
