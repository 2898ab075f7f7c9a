/*
 * Fetches custom notifications. After the internet check it posts the entity's base fields plus
 * the current local time, then maps the web service reply into a list of CustomNotificationEntity.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.DataContracts;
using BravaLin.Entities;
using BravaLin.Entities.Request.Base;
using BravaLin.Managers.Base;
using BravaLin.Managers.Helpers;
using BravaLin.WebServices.Interfaces;
using PostData = BravaLin.Common.Models.PostData;

namespace BravaLin.Managers.Interfaces
{
    public class CustomNotificationManager : ManagerBase,ICustomNotificationManager
    {
        private readonly ICustomNotificationsWebService _customNotificationsWebServices;
        public CustomNotificationManager(IManagerToolkit managerToolkit, ICustomNotificationsWebService customNotificationsWebServices) : base(managerToolkit)
        {
            _customNotificationsWebServices = customNotificationsWebServices;
        }
        public async Task<List<CustomNotificationEntity>> GetNotificationsAsync(RequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var postData = entity.ToPostData();
            // DateTime.Now is the device's local clock, written with
            // AppConstants.DateFormatWithTime and added after the base fields, so the timestamp is
            // taken when the request is sent, not when the entity was built.
            postData.Add(new PostData(PostDataKeys.Date,DateTime.Now.ToString(AppConstants.DateFormatWithTime)));
            var result = await _customNotificationsWebServices.GetCustomNotificationAsync(postData);
            return ManagerToolkit.Map<List<CustomNotificationEntity>>(result);
        }

    }
}
