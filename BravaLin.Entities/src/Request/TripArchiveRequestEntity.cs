/*
 * Names one trip by its string TripId; account and device fields come from the user request passed
 * to the constructor.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class TripArchiveRequestEntity : UserRequestEntityBase
    {
        public TripArchiveRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public string TripId { get; set; }
    }
}
