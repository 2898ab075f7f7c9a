/*
 * Picks one trip by string TripId; everything else is copied from the given user request.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class TripGetDetailsRequestEntity : UserRequestEntityBase
    {
        public TripGetDetailsRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public string TripId { get; set; }
    }
}
