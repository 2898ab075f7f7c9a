/*
 * Declares the single custom-notification call, implemented by CustomNotificationsWebServices.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;

namespace BravaLin.WebServices.Interfaces
{
    public interface ICustomNotificationsWebServices
    {
        Task<string> GetCustomNotification(List<PostData> data);
    }
}
