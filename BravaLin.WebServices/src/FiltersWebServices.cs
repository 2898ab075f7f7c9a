/*
 * Posts the caller's PostData list to the Filters.LogUserFilter endpoint with true as the fourth
 * argument; the method name and the endpoint name differ but map one to one.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.WebServices.Base;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.WebServices
{
    public class FiltersWebServices : WebServiceBase, IFiltersWebServices
    {
        public Task<string> SendSettingsToServer(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Filters.LogUserFilter, data, true);
    }
}
