/*
 * Fetches a custom notification by posting the caller's PostData list to the GetCustomNotification
 * endpoint with true as the fourth argument, and returns the raw string response task unawaited.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.WebServices.Base;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.WebServices
{
    public class CustomNotificationsWebServices : WebServiceBase, ICustomNotificationsWebServices
    {
        public Task<string> GetCustomNotification(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.CustomNotifications.GetCustomNotification, data, true);
    }
}
