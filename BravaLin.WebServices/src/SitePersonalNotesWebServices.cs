/*
 * Posts and gets personal notes through the wiki API. Each method sends the caller's PostData list
 * to a WikiApiEndpoints.UserSitePersonalNote endpoint with true as the fourth argument and returns
 * the raw string response task unawaited.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.WebServices.Base;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.WebServices
{
    public class SitePersonalNotesWebServices : WebServiceBase, ISitePersonalNotesWebServices
    {
        public Task<string> PostPersonalNote(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.UserSitePersonalNote.PostPersonalNote, data, true);

        public Task<string> GetPersonalNote(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.UserSitePersonalNote.GetPersonalNote, data, true);
    }
}
