/*
 * Declares the site-reaction calls that SiteReactionsWebServices implements, each taking a
 * PostData list and returning a task of the string reply.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;

namespace BravaLin.WebServices.Interfaces
{
    public interface ISiteReactionsWebServices
    {
        Task<string> PostAccountFavourites(List<PostData> data);
        Task<string> GetCampsitesByReaction(List<PostData> data);

        Task<string> BulkUploadCampsiteReactions(List<PostData> data);
    }
}
