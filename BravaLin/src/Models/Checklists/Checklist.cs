using System;
using BravaLin.Common.Models;
using BravaLin.Models.Databases;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using SQLite;
using Xamarin.Forms;

namespace BravaLin.Models.Checklists
{
    /// <summary>
    /// Flag bits shared by checklists, groups and items (the server uses the same values).
    /// </summary>
    public static class ChecklistFlag
    {
        public const int Checked = 1;
        public const int Deleted = 2;
        public const int Collapsed = 4;
    }

    /// <summary>
    /// A checklist (table Checklist of checklists.dbx). Ids below 0 have not been on the server;
    /// UniqueId is the id the server knows it by.
    /// </summary>
    public class Checklist : ViewModel
    {
        /// <summary>
        /// The loaded lists, sorted by name; null until ChecklistsDB.LoadLists ran.
        /// </summary>
        public static OrderedList<Checklist, string> All { get; set; }

        [PrimaryKey]
        public int Id { get; set; }

        [MaxLength(64)]
        public string Name { get; set; }

        public string UniqueId { get; set; }

        public int Flags { get; set; }

        /// <summary>
        /// Last change, in seconds since 1970 (UTC).
        /// </summary>
        public int TimestampEpoch { get; set; }

        /// <summary>
        /// 1 once the list is to go to the server.
        /// </summary>
        public int IsSyncable { get; set; }

        [Ignore]
        public OrderedList<ItemGroup, string> Groups { get; set; }

        [Ignore]
        public int TotalChecked { get; set; }

        [Ignore]
        public int TotalItems { get; set; }

        [Ignore]
        public bool IsDeleted
        {
            get => (Flags & ChecklistFlag.Deleted) != 0;
            set => Flags = value ? Flags | ChecklistFlag.Deleted : Flags & ~ChecklistFlag.Deleted;
        }

        public DateTime Timestamp => DateTimeOffset.FromUnixTimeSeconds(TimestampEpoch).UtcDateTime;

        public string NameCaps => Name?.ToUpper();

        public string ItemsChecked => TotalChecked + " / " + TotalItems;

        public bool IsComplete => TotalItems > 0 && TotalChecked == TotalItems;

        public string Status => IsComplete ? "Complete" : TotalItems == 0 ? "Empty" : (TotalItems - TotalChecked) + " to go";

        public Color StatusColor => IsComplete ? WikiColor.Green : WikiColor.Gray;

        /// <summary>
        /// Counts the checked and open items of the loaded groups again.
        /// </summary>
        public void UpdateChecklist()
        {
            if (Groups != null)
            {
                int checkedItems = 0, items = 0;
                foreach (ItemGroup group in Groups)
                {
                    foreach (ListItem item in group.Items)
                    {
                        items++;
                        if (item.IsChecked) checkedItems++;
                    }
                }
                TotalChecked = checkedItems;
                TotalItems = items;
            }
            OnPropertyChanged(nameof(ItemsChecked));
            OnPropertyChanged(nameof(Status));
            OnPropertyChanged(nameof(StatusColor));
        }

        /// <summary>
        /// Unchecks every item of the list, stored and loaded.
        /// </summary>
        public void ResetChecks()
        {
            TimestampEpoch = Database.Checklists.GetTimestampEpoch(DateTime.UtcNow);
            Database.Checklists.Open(true, () =>
            {
                Database.Checklists.Execute("UPDATE ListItem SET Flags=Flags&~?, TimestampEpoch=? WHERE ListId=? AND Flags&?<>0", ChecklistFlag.Checked, TimestampEpoch, Id, ChecklistFlag.Checked);
            });

            if (Groups != null)
            {
                foreach (ItemGroup group in Groups)
                {
                    foreach (ListItem item in group.Items)
                    {
                        item.IsChecked = false;
                        item.OnPropertyChanged(nameof(ListItem.IsChecked));
                    }
                    group.UpdateTitle();
                }
            }
            TotalChecked = 0;
            UpdateChecklist();
        }
    }
}
