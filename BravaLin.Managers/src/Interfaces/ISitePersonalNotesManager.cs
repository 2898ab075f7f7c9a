/*
 * Contract for reading and saving a user's personal note on a site; both calls report data or a
 * message through ManagerResult.
 */
using System.Threading.Tasks;
using BravaLin.Entities.Request;
using BravaLin.Entities.Response;

namespace BravaLin.Managers.Interfaces
{
    public interface ISitePersonalNotesManager
    {
        Task<ManagerResult<SitePersonalNoteGetResponseEntity>> GetPersonalNotes(SitePersonalNoteGetRequestEntity entity);
        Task<ManagerResult> PostPersonalNotes(SitePersonalNotePostRequestEntity entity);
    }
}
