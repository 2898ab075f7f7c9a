/*
 * Pairs a TripEntity with its list of TripSegmentEntity segments.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class TripDetailsEntity
    {
        public TripEntity Trip { get; set; }
        public List<TripSegmentEntity> Segments { get; set; }
    }
}
