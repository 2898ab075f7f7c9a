/*
 * Fetches custom notifications for a request. It checks connectivity through the shared toolkit
 * and builds post data from the request, stamped with the local time. It then calls the
 * notifications web service and parses the JSON reply into a list of data contracts. The toolkit
 * maps that list into notification entities, which are wrapped in a ManagerResult.
 */
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request.Base;
using BravaLin.Entities.Response;
using BravaLin.Common.Constants;
using BravaLin.Common.Extensions;
using BravaLin.Managers.Base;
using BravaLin.Managers.Helpers;
using BravaLin.DataContracts;
using BravaLin.Common.Models;
using BravaLin.Managers.Interfaces;
using System;
using System.Collections.Generic;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.Managers
{
    public class CustomNotificationManager : ManagerBase, ICustomNotificationManager
    {
        /// <summary>
        /// Web service injected through the constructor; every GetNotifications call goes through
        /// it.
        /// </summary>
        readonly ICustomNotificationsWebServices _customNotificationsWebServices;

        public CustomNotificationManager(IManagerToolkit managerToolkit, ICustomNotificationsWebServices customNotificationsWebServices) : base(managerToolkit)
        {
            _customNotificationsWebServices = customNotificationsWebServices;
        }

        public async Task<ManagerResult<CustomNotificationFetchResponseEntity>> GetNotifications(RequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var result = new ManagerResult<CustomNotificationFetchResponseEntity>();

            var postData = entity.ToPostData();
            // Stamps the request with the device's local clock, zero-padded and on a 24-hour
            // clock, so 9:05:03 PM is written as 21:05:03 in the time part.
            postData.Add(new PostData(PostDataKeys.Date, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));

            var response = await _customNotificationsWebServices.GetCustomNotification(postData);

            // A null response skips parsing, so the result comes back with IsOk, Data and Message
            // as the ManagerResult constructor left them.
            if (response != null)
            {
                var parse = response.ParseJSONResultWithDataContractBase<List<CustomNotificationDataContract>>();
                result.IsOk = parse.Ok;
                if (result.IsOk)
                {
                    var notifications = parse.Data;

                    var entities = ManagerToolkit.Map<List<CustomNotificationEntity>>(notifications);

                    result.Data = new CustomNotificationFetchResponseEntity
                    {
                        NotificationList = entities
                    };
                }
                else
                {
                    result.Message = parse.Message;
                }
            }

            return result;
        }
    }
}
