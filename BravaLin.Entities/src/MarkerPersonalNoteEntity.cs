/*
 * Holds a personal note on a marker with both an int Id and a string PersonalNoteId, the note text
 * and nullable dates.
 */
using System;

namespace BravaLin.Entities
{
    public class MarkerPersonalNoteEntity
    {
        public int Id { get; set; }
        public string PersonalNoteId { get; set; }
        public int MarkerId { get; set; }
        public string Notes { get; set; }
        public DateTimeOffset? DateCreated { get; set; }
        public DateTimeOffset? DateLastModified { get; set; }
    }
}
