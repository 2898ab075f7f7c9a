/*
 * Names the trip by string TripId, with the user fields copied from the request given to the
 * constructor.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class TripDeleteRequestEntity : UserRequestEntityBase
    {
        public TripDeleteRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public string TripId { get; set; }
    }
}
