/*
 * Holds two lists of TripTypeEntity, one for segment types and one for routing types.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class TripAppDataEntity
    {
        public List<TripTypeEntity> TripSegmentTypes { get; set; }
        public List<TripTypeEntity> TripRoutingTypes { get; set; }
    }
}
