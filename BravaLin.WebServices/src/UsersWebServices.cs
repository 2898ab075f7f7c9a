using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.WebServices.Base;

namespace BravaLin.WebServices
{
    /// <summary>
    /// Like SitesWebServices, this implements an interface from BravaLin.WebServices, so the
    /// Interfaces namespace is not imported. All calls pass true.
    /// </summary>
    public class UsersWebServices : WebServiceBase, IUsersWebServices
    {
        public Task<string> GetUserBans(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Users.GetUserBans, data, true);

        public Task<string> GetAdminList(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Users.GetAdminList, data, true);

        /// <summary>
        /// Posts to the Users.AccountFilterUsers endpoint, which is distinct from the Filters
        /// service.
        /// </summary>
        public Task<string> PostAccountFilterUsers(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Users.AccountFilterUsers, data, true);
    }
}
