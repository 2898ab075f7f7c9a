using BravaLin.Common.Models;
using BravaLin.DataContracts.Response;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BravaLin.WebServices.Interfaces
{
    /// <summary>
    /// Interface IChecklistWebService
    /// </summary>
    public interface IChecklistWebService
    {
        /// <summary>
        /// Gets the checklist asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;List&lt;ChecklistsGetResponseDataContract&gt;&gt;.</returns>
        Task<List<ChecklistsGetResponseDataContract>> GetChecklistAsync(List<PostData> data);

        /// <summary>
        /// Updates the checklist asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;List&lt;ChecklistsGetResponseDataContract&gt;&gt;.</returns>
        Task<List<ChecklistsGetResponseDataContract>> UpdateChecklistAsync(List<PostData> data);
    }
}
