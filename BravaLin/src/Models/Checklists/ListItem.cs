using System;
using BravaLin.ViewModels;
using SQLite;

namespace BravaLin.Models.Checklists
{
    /// <summary>
    /// An item of a checklist group (table ListItem), keyed by list and id.
    /// </summary>
    public class ListItem : ViewModel
    {
        /// <summary>
        /// Values come from ChecklistFlag, so bits match the group's Flags layout.
        /// </summary>
        public enum items
        {
            Checked = ChecklistFlag.Checked,
            Deleted = ChecklistFlag.Deleted
        }

        [PrimaryKey]
        public int ListId { get; set; }

        [PrimaryKey]
        public int Id { get; set; }

        public int GroupId { get; set; }

        public string ListUniqueId { get; set; }

        public string GroupUniqueId { get; set; }

        public string UniqueId { get; set; }

        public int Flags { get; set; }

        public int TimestampEpoch { get; set; }

        [MaxLength(64)]
        public string Name { get; set; }

        [Ignore]
        public bool IsChecked
        {
            get => (Flags & (int)items.Checked) != 0;
            // Only the Checked bit changes. Deleted and other bits are kept.
            set => Flags = value ? Flags | (int)items.Checked : Flags & ~(int)items.Checked;
        }

        [Ignore]
        public bool IsDeleted
        {
            get => (Flags & (int)items.Deleted) != 0;
            // Only the Deleted bit changes. Checked is kept.
            set => Flags = value ? Flags | (int)items.Deleted : Flags & ~(int)items.Deleted;
        }

        /// <summary>
        /// TimestampEpoch is read as whole seconds since the Unix epoch, in UTC.
        /// </summary>
        public DateTime Timestamp => DateTimeOffset.FromUnixTimeSeconds(TimestampEpoch).UtcDateTime;
    }
}
