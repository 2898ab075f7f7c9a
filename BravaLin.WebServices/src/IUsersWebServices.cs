/*
 * Declares three user calls, each taking a PostData list and returning a task of the string reply;
 * UsersWebServices implements all three.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;

namespace BravaLin.WebServices
{
    /// <summary>
    /// Declared in BravaLin.WebServices, matching UsersWebServices' imports.
    /// </summary>
    public interface IUsersWebServices
    {
        Task<string> GetUserBans(List<PostData> data);
        Task<string> GetAdminList(List<PostData> data);

        Task<string> PostAccountFilterUsers(List<PostData> data);
    }
}
