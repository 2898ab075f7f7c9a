/*
 * Declares the personal-note post and get calls, implemented by SitePersonalNotesWebServices, each
 * returning a task of the string reply.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;

namespace BravaLin.WebServices.Interfaces
{
    public interface ISitePersonalNotesWebServices
    {
        Task<string> PostPersonalNote(List<PostData> data);
        Task<string> GetPersonalNote(List<PostData> data);
    }
}
