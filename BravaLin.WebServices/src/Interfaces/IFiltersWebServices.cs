/*
 * Declares the one filter call, implemented by FiltersWebServices, which returns the server's
 * string reply.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;

namespace BravaLin.WebServices.Interfaces
{
    public interface IFiltersWebServices
    {
        Task<string> SendSettingsToServer(List<PostData> data); 
    }
}
