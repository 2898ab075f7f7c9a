/*
 * Declares the site calls that SitesWebServices implements, each taking a PostData list and
 * returning a task of the server's string reply. SitesWebServices maps each member to a
 * WikiApiEndpoints.Sites constant, so a member added here needs a matching method there before the
 * class compiles.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;

namespace BravaLin.WebServices
{
    /// <summary>
    /// Declared in BravaLin.WebServices, not the Interfaces namespace used by most other service
    /// interfaces.
    /// </summary>
    public interface ISitesWebServices
    {
        Task<string> PostComment(List<PostData> data);
        Task<string> PostDetails(List<PostData> data);
        Task<string> PostPhoto(List<PostData> data);
        Task<string> PostPrice(List<PostData> data);
        Task<string> PostSite(List<PostData> data);
        Task<string> GetSiteRate(List<PostData> data);
        Task<string> GetSiteInfo(List<PostData> data);
        Task<string> GetHeroesList(List<PostData> data);
        Task<string> GetSitesList(List<PostData> data);
        /// <summary>
        /// Has the same name and signature as IForumsWebServices.ReportContent, but the two
        /// interfaces are unrelated types.
        /// </summary>
        Task<string> ReportContent(List<PostData> data);
        Task<string> ReportSite(List<PostData> data);
        Task<string> PostContentRate(List<PostData> data);
        Task<string> DeleteContent(List<PostData> data);
        Task<string> SetSiteHero(List<PostData> data);
        Task<string> GetSiteHistory(List<PostData> data);
        Task<string> GetContentList(List<PostData> data);
    }
}
