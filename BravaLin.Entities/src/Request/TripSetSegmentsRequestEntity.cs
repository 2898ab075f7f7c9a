/*
 * Two requests that send a list of trip segments for one TripId, the subset variant adding
 * TopSegmentId.
 */
using System.Collections.Generic;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class TripSetSegmentsRequestEntity : UserRequestEntityBase
    {
        public TripSetSegmentsRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        /// <summary>
        /// Starts as an empty list, so a request that never sets it reads as zero segments rather
        /// than null; it can still be assigned null.
        /// </summary>
        public List<TripSegmentRequestEntity> Segments { get; set; } = new List<TripSegmentRequestEntity>();

        public string TripId { get; set; }
    }

    public class TripSetSegmentSubsetRequestEntity : UserRequestEntityBase
    {
        public TripSetSegmentSubsetRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        /// <summary>
        /// Also starts empty, matching the full-list variant.
        /// </summary>
        public List<TripSegmentRequestEntity> Segments { get; set; } = new List<TripSegmentRequestEntity>();

        public string TripId { get; set; }

        public string TopSegmentId { get; set; }
    }
}
