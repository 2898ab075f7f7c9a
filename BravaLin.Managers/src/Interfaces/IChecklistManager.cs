/*
 * Declares fetching and updating a user's checklist in two forms. The Async methods return the
 * list directly, while GetChecklist and UpdateChecklist wrap their outcome in ManagerResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Managers.Interfaces
{
    public interface IChecklistManager
    {
        Task<List<ChecklistEntity>> UpdateChecklistAsync(ChecklistUpdateRequestEntity entity);

        Task<List<ChecklistEntity>> GetChecklistAsync(UserRequestEntityBase entity);

        Task<ManagerResult<Entities.Response.ChecklistFetchResponseEntity>> GetChecklist(UserRequestEntityBase entity);

        Task<ManagerResult> UpdateChecklist(ChecklistUpdateRequestEntity entity);
    }
}
