/*
 * Declares one asynchronous call that returns a list of custom notifications for a base request
 * entity.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Managers.Interfaces
{
    public interface ICustomNotificationManager
    {
        Task<List<CustomNotificationEntity>> GetNotificationsAsync(RequestEntityBase entity);
    }
}
