using BravaLin.Common.Models;
using BravaLin.DataContracts;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BravaLin.WebServices.Interfaces
{
    /// <summary>
    /// Interface ICustomNotificationsWebService
    /// </summary>
    public interface ICustomNotificationsWebService
    {
        /// <summary>
        /// Gets the custom notification asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;List&lt;CustomNotificationDataContract&gt;&gt;.</returns>
        Task<List<CustomNotificationDataContract>> GetCustomNotificationAsync(List<PostData> data);
    }
}
