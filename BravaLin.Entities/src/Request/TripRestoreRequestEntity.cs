/*
 * Names one trip by string TripId; credentials and device data are copied from the given user
 * request.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class TripRestoreRequestEntity : UserRequestEntityBase
    {
        public TripRestoreRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public string TripId { get; set; }
    }
}
