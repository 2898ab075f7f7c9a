/*
 * One segment of a trip, placed by SequenceNumber and pointing by string ids to header, note and
 * marker segments, with an IsDeleted flag, nullable audit fields and its Details attached.
 */
using System;

namespace BravaLin.Entities
{
    public class TripSegmentEntity
    {
        public string TripId { get; set; }
        public string HeaderSegmentId { get; set; }
        public string NoteSegmentId { get; set; }
        public string MarkerSegmentId { get; set; }
        public int SequenceNumber { get; set; }
        public bool IsDeleted { get; set; }
        public long? CreatedBy { get; set; }
        public DateTimeOffset? DateCreated { get; set; }
        public DateTimeOffset? DateLastModified { get; set; }

        public string Id { get; set; }
        public TripSegmentDetailsEntity Details { get; set; }
    }
}
