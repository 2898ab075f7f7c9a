/*
 * Declares the welcome-stats, contact-email and crash-log calls, implemented by WikiWebServices,
 * each with a string reply.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;

namespace BravaLin.WebServices.Interfaces
{
    public interface IWikiWebServices
    {
        Task<string> GetWelcomeStats(List<PostData> data);
        Task<string> SendContactUsEmail(List<PostData> data);

        Task<string> PostCrashLog(List<PostData> data);
    }
}
