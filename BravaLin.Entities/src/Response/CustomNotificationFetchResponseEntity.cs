/*
 * Response whose notification list is created empty, so it is not null unless reassigned.
 */
using System.Collections.Generic;

namespace BravaLin.Entities.Response
{
    public class CustomNotificationFetchResponseEntity : IEntity
    {
        public List<CustomNotificationEntity> NotificationList { get; set; } = new List<CustomNotificationEntity>();
    }
}
