/*
 * Reads and writes checklists through the wiki API. Each method posts the caller's PostData list
 * to a WikiApiEndpoints.Checklists endpoint with true as the fourth argument and returns the
 * unparsed string response task.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.WebServices.Base;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.WebServices
{
    public class ChecklistWebServices : WebServiceBase, IChecklistWebServices
    {
        public Task<string> GetChecklist(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Checklists.GetChecklist, data, true);

        public Task<string> UpdateChecklist(List<PostData> data)
            => PostStringAsync(WikiServer.ApiUrl, WikiApiEndpoints.Checklists.UpdateChecklist, data, true);
    }
}
