using System;
using BravaLin.Common.Models;
using BravaLin.Models.Databases;
using BravaLin.ViewModels;
using SQLite;

namespace BravaLin.Models.Checklists
{
    /// <summary>
    /// A group of items in a checklist (table ItemGroup), keyed by list and id.
    /// </summary>
    public class ItemGroup : ViewModel
    {
        /// <summary>
        /// Values come from ChecklistFlag, so group and item Flags share one bit layout.
        /// </summary>
        public enum groups
        {
            Deleted = ChecklistFlag.Deleted,
            Collapsed = ChecklistFlag.Collapsed
        }

        [PrimaryKey]
        public int ListId { get; set; }

        [PrimaryKey]
        public int Id { get; set; }

        public string ListUniqueId { get; set; }

        public string UniqueId { get; set; }

        public int Flags { get; set; }

        /// <summary>
        /// This counts seconds since the Unix epoch, and Timestamp reads it as UTC.
        /// </summary>
        public int TimestampEpoch { get; set; }

        [MaxLength(64)]
        public string Name { get; set; }

        /// <summary>
        /// The group's items, sorted by name.
        /// </summary>
        [Ignore]
        public OrderedList<ListItem, string> Items { get; set; } = new OrderedList<ListItem, string>(x => x.Name, (a, b) => a.CompareTo(b));

        [Ignore]
        public bool IsDeleted
        {
            get => (Flags & (int)groups.Deleted) != 0;
            // Only the Deleted bit changes. Collapsed and any other bits are kept.
            set => Flags = value ? Flags | (int)groups.Deleted : Flags & ~(int)groups.Deleted;
        }

        [Ignore]
        public bool IsCollapsed
        {
            get => (Flags & (int)groups.Collapsed) != 0;
            // Only the Collapsed bit changes, and the other bits are kept.
            set => Flags = value ? Flags | (int)groups.Collapsed : Flags & ~(int)groups.Collapsed;
        }

        public bool IsExpanded => !IsCollapsed;

        public DateTime Timestamp => DateTimeOffset.FromUnixTimeSeconds(TimestampEpoch).UtcDateTime;

        /// <summary>
        /// This walks every item on each read. CheckedCountStr and HasCheckedItems both call it.
        /// </summary>
        public int CheckedCount
        {
            get
            {
                int count = 0;
                foreach (ListItem item in Items) if (item.IsChecked) count++;
                return count;
            }
        }

        public bool HasCheckedItems => CheckedCount > 0;

        /// <summary>
        /// For example "2 / 5".
        /// </summary>
        public string CheckedCountStr => CheckedCount + " / " + Items.Count;

        /// <summary>
        /// These properties are computed, so their change must be raised by hand after items
        /// change.
        /// </summary>
        public void UpdateTitle()
        {
            OnPropertyChanged(nameof(CheckedCountStr));
            OnPropertyChanged(nameof(HasCheckedItems));
        }

        /// <summary>
        /// A copy of the group and its items, to be pasted into a list (which gives it new ids).
        /// </summary>
        public ItemGroup Copy()
        {
            // The copy drops Deleted and keeps Collapsed. Ids, list keys and the timestamp stay at
            // their defaults.
            var copy = new ItemGroup { Name = Name, Flags = Flags & ~(int)groups.Deleted };
            foreach (ListItem item in Items)
            {
                // Items are copied by name only, so checked state and flags are not carried over.
                copy.Items.Add(new ListItem { Name = item.Name });
            }
            return copy;
        }

        /// <summary>
        /// Unchecks the group's items. The database must be open.
        /// </summary>
        public void ClearChecks(Checklist list)
        {
            // One timestamp is shared by every item cleared in this call.
            int time = Database.Checklists.GetTimestampEpoch(DateTime.UtcNow);
            foreach (ListItem item in Items)
            {
                // Items that are already unchecked are skipped, so their timestamps stay
                // unchanged.
                if (!item.IsChecked) continue;
                item.IsChecked = false;
                item.TimestampEpoch = time;
                // Each item is written as soon as it is cleared.
                Database.Checklists.InsertOrReplace(item, typeof(ListItem));
                item.OnPropertyChanged(nameof(ListItem.IsChecked));
            }
            // Title and list are refreshed once, after all items are done.
            UpdateTitle();
            list.UpdateChecklist();
        }
    }
}
