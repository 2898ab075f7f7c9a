/*
 * Sets a trip's progress: a string TripId plus an int sequence number, on top of the copied user
 * fields.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class TripUpdateCurrentProgressRequestEntity : UserRequestEntityBase
    {
        public TripUpdateCurrentProgressRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public string TripId { get; set; }

        public int CurrentProgressSequenceNumber { get; set; }
    }
}
