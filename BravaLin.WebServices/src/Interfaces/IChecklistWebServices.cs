/*
 * Declares the checklist get and update calls, implemented by ChecklistWebServices, both returning
 * string tasks.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;

namespace BravaLin.WebServices.Interfaces
{
    public interface IChecklistWebServices
    {
        Task<string> GetChecklist(List<PostData> data);
        Task<string> UpdateChecklist(List<PostData> data);
    }
}
