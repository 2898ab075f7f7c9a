/*
 * Declares the forum calls that ForumsWebServices implements, each taking a PostData list and
 * returning a task of the string reply; several names carry no forum prefix, so the interface type
 * tells them apart.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;

namespace BravaLin.WebServices.Interfaces
{
    public interface IForumsWebServices
    {
        Task<string> ReportContent(List<PostData> data);
        Task<string> GetRead(List<PostData> data);
        Task<string> GetFollowing(List<PostData> data);
        Task<string> Search(List<PostData> data);
        Task<string> UseAdminTool(List<PostData> data);
        Task<string> Delete(List<PostData> data);
        Task<string> Follow(List<PostData> data);
        Task<string> Post(List<PostData> data);
    }
}
