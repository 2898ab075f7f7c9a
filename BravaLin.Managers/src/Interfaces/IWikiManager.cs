/*
 * Declares welcome statistics, a contact email, app data and weather calls, plus two string
 * properties for video playback and tutorials.
 */
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Entities.Response;

namespace BravaLin.Managers.Interfaces
{
    public interface IWikiManager
    {
        string VideoPlayer { get; }

        string Tutorials { get; }

        Task<WelcomeStatsEntity> GetWelcomeStatsAsync(UserRequestEntityBase entity);

        Task SendContactUsEmailAsync(SendContactUsEmailRequestEntity entity);

        Task<AppDataEntity> GetAppDataAsync(RequestEntityBase entity);

        /// <summary>
        /// ParseAppData and SerializeWeatherData are synchronous and convert between strings and
        /// entities without a request entity.
        /// </summary>
        AppDataEntity ParseAppData(string json);

        Task<WeatherEntity> GetWeatherAsync(WeatherRequestEntity entity);

        string SerializeWeatherData(WeatherEntity entity);

        /// <summary>
        /// GetWelcomeStats and SendContactUsEmail take the same request types as
        /// GetWelcomeStatsAsync and SendContactUsEmailAsync, but wrap their outcomes in
        /// ManagerResult.
        /// </summary>
        Task<ManagerResult<WelcomeResponseEntity>> GetWelcomeStats(UserRequestEntityBase entity);

        Task<ManagerResult> SendContactUsEmail(SendContactUsEmailRequestEntity entity);
    }
}
