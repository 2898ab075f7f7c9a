using System.Collections.Generic;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    /// <summary>
    /// Deletes the segments with these ids from one trip.
    /// </summary>
    public class TripDeleteSegmentsRequestEntity : UserRequestEntityBase
    {
        public TripDeleteSegmentsRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public string TripId { get; set; }

        public List<string> SegmentIds { get; set; } = new List<string>();
    }
}
