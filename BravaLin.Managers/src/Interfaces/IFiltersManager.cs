/*
 * Declares one asynchronous call, SendLogs, which takes the filter settings request and returns no
 * result.
 */
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Managers.Interfaces
{
    public interface IFiltersManager
    {
        Task SendLogs(FiltersSendSettingsRequestEntity entity);
    }
}
