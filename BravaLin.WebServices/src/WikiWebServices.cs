/*
 * Sends welcome-stats, contact-email and crash-log requests by posting the caller's PostData list
 * with true as the fourth argument. The endpoints are read directly from WikiApiEndpoints rather
 * than through a grouped member such as Accounts. Each method returns the raw string reply task.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.WebServices.Base;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.WebServices
{
    public class WikiWebServices : WebServiceBase, IWikiWebServices
    {
        public Task<string> GetWelcomeStats(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Welcome, data, true);

        public Task<string> SendContactUsEmail(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.ContactUs, data, true);

        public Task<string> PostCrashLog(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.CrashLog, data, true);
    }
}
