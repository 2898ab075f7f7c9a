/*
 * Holds a page of markers with paging totals and a nullable LastMarkerTime, and the paging fields
 * are set directly, not derived from Markers.
 */
using System;
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class MarkerListEntity
    {
        public List<MarkerEntity> Markers { get; set; }

        public int TotalItems { get; set; }
        public int CurrentPage { get; set; }
        public bool HasMorePages { get; set; }
        public int LastPage { get; set; }
        public DateTimeOffset? LastMarkerTime { get; set; }
    }
}
