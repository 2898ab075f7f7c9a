using System;

namespace BravaLin.Entities
{
    /// <summary>
    /// Shared fields for checklists, groups and items; Id is a long key while ChecklistId is a
    /// separate string key.
    /// </summary>
    public class ChecklistBaseEntity
    {
        public long Id { get; set; }
        public string ChecklistId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Deleted marks a soft delete; the row stays and readers must filter it out.
        /// </summary>
        public bool Deleted { get; set; }
        public DateTime DateCreated { get; set; }
        /// <summary>
        /// Null until the first change after creation.
        /// </summary>
        public DateTime? DateLastModified { get; set; }
        public int Flags { get; set; }

        /// <summary>
        /// The id the app keeps the list, group or item by (ChecklistId), and when it last
        /// changed.
        /// </summary>
        public string UniqueId => ChecklistId;
        public DateTime Timestamp => DateLastModified ?? DateCreated;
    }
}
