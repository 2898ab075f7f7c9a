/*
 * Carries every site call to the wiki API. Each method posts the caller's PostData list unchanged
 * to WikiServer.ApiUrl with its WikiApiEndpoints.Sites endpoint. It returns the task from the
 * inherited PostStringAsync without awaiting it, so the caller gets the raw string reply to parse.
 * The class declares no fields of its own, so calls on one instance share nothing declared here.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.WebServices.Base;

namespace BravaLin.WebServices
{
    /// <summary>
    /// ISitesWebServices lives in the BravaLin.WebServices namespace rather than Interfaces, so no
    /// Interfaces using directive is needed here. Every call passes true to PostStringAsync and
    /// differs only by its Sites endpoint.
    /// </summary>
    public class SitesWebServices : WebServiceBase, ISitesWebServices
    {
        /// <summary>
        /// The body is an expression that returns the task rather than an async method, so any
        /// exception PostStringAsync throws before handing back its task reaches the caller at the
        /// call itself; the same holds for every method in this class.
        /// </summary>
        public Task<string> PostComment(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Sites.PostComment, data, true);

        public Task<string> PostDetails(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Sites.PostDetails, data, true);

        /// <summary>
        /// This uses the PostData-only call rather than the byte-array overload that CreateAccount
        /// uses, so nothing beyond the fields in data goes out from this method.
        /// </summary>
        public Task<string> PostPhoto(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Sites.PostPhoto, data, true);

        public Task<string> PostPrice(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Sites.PostPrice, data, true);

        public Task<string> PostSite(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Sites.PostSite, data, true);

        public Task<string> GetSiteRate(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Sites.GetSiteRate, data, true);

        public Task<string> GetSiteInfo(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Sites.GetSiteInfo, data, true);

        public Task<string> GetHeroesList(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Sites.GetHeroesList, data, true);

        public Task<string> GetSitesList(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Sites.GetSitesList, data, true);

        /// <summary>
        /// Sites.ReportContent is a separate constant from the Forums.ReportContent used by
        /// ForumsWebServices, so the two same-named methods can reach different endpoints.
        /// </summary>
        public Task<string> ReportContent(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Sites.ReportContent, data, true);

        public Task<string> ReportSite(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Sites.ReportSite, data, true);

        public Task<string> PostContentRate(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Sites.PostContentRate, data, true);

        public Task<string> DeleteContent(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Sites.DeleteContent, data, true);

        public Task<string> SetSiteHero(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Sites.SetSiteHero, data, true);

        public Task<string> GetSiteHistory(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Sites.GetSiteHistory, data, true);

        public Task<string> GetContentList(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Sites.GetContentList, data, true);
    }
}
