/*
 * One history entry for a marker holds an id, a NewRecord flag, the recorded Data, and the creator
 * id with a DateTimeOffset time.
 */
using System;

namespace BravaLin.Entities
{
    public class MarkerHistoryItemEntity
    {
        public int Id { get; set; }
        public int MarkerId { get; set; }
        public bool NewRecord { get; set; }
        public MarkerHistoryItemDataEntity Data { get; set; }
        public long CreatedBy { get; set; }
        public DateTimeOffset DateCreated { get; set; }
    }
}
