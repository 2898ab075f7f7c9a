/*
 * Handles general app calls such as welcome stats, the contact email, app data and weather,
 * through two web service interfaces. Methods on IWikiWebService return contracts that are mapped
 * into entities. Those on IWikiWebServices return the raw reply string, which ManagerBase.ToResult
 * reads into a ManagerResult carrying IsOk and Message. Both kinds run EnsureInternetAvailability
 * first, so being offline throws instead of producing a not-ok result.
 */
using System.Text.Json;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.DataContracts;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Entities.Response;
using BravaLin.Managers.Base;
using BravaLin.Managers.Helpers;
using BravaLin.Managers.Interfaces;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.Managers
{
    public class WikiManager : ManagerBase, IWikiManager
    {
        #region Declarations

        private readonly IWikiWebService _wikiWebService;
        private readonly IWikiWebServices _wikiWebServices;

        #endregion

        public WikiManager(IManagerToolkit managerToolkit,
                           IWikiWebService wikiWebService,
                           IWikiWebServices wikiWebServices)
            : base(managerToolkit)
        {
            _wikiWebService = wikiWebService;
            _wikiWebServices = wikiWebServices;
        }

        /// <summary>
        /// Both properties only expose endpoint constants from WikiApiEndpoints; no request is
        /// made.
        /// </summary>
        public string VideoPlayer => WikiApiEndpoints.VideoPlayer;

        public string Tutorials => WikiApiEndpoints.Tutorials;

        public async Task<WelcomeStatsEntity> GetWelcomeStatsAsync(UserRequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            var result = await _wikiWebService.GetWelcomeStatsAsync(postData);
            return ManagerToolkit.Map<WelcomeStatsEntity>(result);
        }

        public async Task SendContactUsEmailAsync(SendContactUsEmailRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.Name, entity.Name));
            postData.Add(new PostData(PostDataKeys.Reply, entity.Reply));
            postData.Add(new PostData(PostDataKeys.Text, entity.Text));
            // This variant sends DeviceInfo, while SendContactUsEmail sends DeviceId and AccEmail
            // in its place, so each request matches its own web service.
            postData.Add(new PostData(PostDataKeys.DeviceInfo, entity.DeviceInfo));
            postData.Add(new PostData(PostDataKeys.Platform, entity.Platform));
            await _wikiWebService.SendContactUsEmailAsync(postData);
        }

        public async Task<AppDataEntity> GetAppDataAsync(RequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            var result = await _wikiWebService.GetAppDataAsync(postData);
            return ManagerToolkit.Map<AppDataEntity>(result);
        }

        /// <summary>
        /// The json is passed to System.Text.Json unchanged: a null string raises
        /// ArgumentNullException and malformed text raises JsonException.
        /// </summary>
        public AppDataEntity ParseAppData(string json)
        {
            var result = JsonSerializer.Deserialize<AppDataDataContract>(json);
            return ManagerToolkit.Map<AppDataEntity>(result);
        }

        public async Task<WeatherEntity> GetWeatherAsync(WeatherRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            // Lat and Lng are added on top of the UserLat and UserLng already in the base fields,
            // so the two pairs can carry different coordinates.
            postData.Add(new PostData(PostDataKeys.Lat, entity.Lat));
            postData.Add(new PostData(PostDataKeys.Lng, entity.Lng));
            var result = await _wikiWebService.GetWeatherAsync(postData);
            return ManagerToolkit.Map<WeatherEntity>(result);
        }

        public string SerializeWeatherData(WeatherEntity entity)
        {
            // Maps the entity back to WeatherDataContract before serializing, so the JSON has the
            // contract's shape rather than the entity's.
            var dataContract = ManagerToolkit.Map<WeatherDataContract>(entity);
            return JsonSerializer.Serialize(dataContract);
        }

        /// <summary>
        /// The server's file times and version for this device; fails with "Unregister",
        /// "Account" or "Version" when the device, account or app version is no longer accepted.
        /// </summary>
        public async Task<ManagerResult<WelcomeResponseEntity>> GetWelcomeStats(UserRequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            // ToResult<T> reads data straight into WelcomeResponseEntity, with no mapper step.
            // IsOk and Message come from the envelope, so callers check IsOk before reading Data.
            return ToResult<WelcomeResponseEntity>(await _wikiWebServices.GetWelcomeStats(postData));
        }

        public async Task<ManagerResult> SendContactUsEmail(SendContactUsEmailRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.Name, entity.Name));
            postData.Add(new PostData(PostDataKeys.Reply, entity.Reply));
            postData.Add(new PostData(PostDataKeys.Text, entity.Text));
            postData.Add(new PostData(PostDataKeys.DeviceId, entity.DeviceId));
            postData.Add(new PostData(PostDataKeys.Platform, entity.Platform));
            postData.Add(new PostData(PostDataKeys.AccEmail, entity.AccEmail));
            // No data is expected, so the plain ToResult keeps only IsOk and Message.
            return ToResult(await _wikiWebServices.SendContactUsEmail(postData));
        }
    }
}
