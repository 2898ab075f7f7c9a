using BravaLin.Common.Models;
using BravaLin.DataContracts;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BravaLin.WebServices.Interfaces
{
    /// <summary>
    /// Interface IWikiWebService
    /// </summary>
    public interface IWikiWebService
    {
        /// <summary>
        /// Gets the welcome statistics asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;WelcomeStatsDataContract&gt;.</returns>
        Task<WelcomeStatsDataContract> GetWelcomeStatsAsync(List<PostData> data);

        /// <summary>
        /// Sends the contact us email asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task.</returns>
        Task SendContactUsEmailAsync(List<PostData> data);

        /// <summary>
        /// Gets the Central App Data asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;AppDataDataContract&gt;.</returns>
        Task<AppDataDataContract> GetAppDataAsync(List<PostData> data);

        /// <summary>
        /// Gets the weather for the specified long and lat.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;WeatherDataContract&gt;.</returns>
        Task<WeatherDataContract> GetWeatherAsync(List<PostData> data);
    }
}
