/*
 * SQLite row for a user's note on a marker; it keeps the base auto-incremented Id, separate from
 * the string PersonalNoteId.
 */
using System;
using BravaLin.DataObjects.Base;

namespace BravaLin.DataObjects
{
    public class MarkerPersonalNoteDataObject : DataObjectBase
    {
        public string PersonalNoteId { get; set; }

        public Int64 UserId { get; set; }

        public int MarkerId { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// Both dates are kept as strings, not DateTime.
        /// </summary>
        public string DateCreated { get; set; }

        public string DateLastModified { get; set; }
    }
}
