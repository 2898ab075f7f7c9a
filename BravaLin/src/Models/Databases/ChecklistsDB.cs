/*
 * Stores checklists, their item groups and their items in one SQLite file, and loads them into
 * OrderedList collections on background tasks. Reads run inside Open and hand their results back
 * through callbacks posted to the UI thread with Device.BeginInvokeOnMainThread. Checklist.All is
 * a shared cache: LoadLists fills it only while it is null, DeleteAll clears it, and DeleteList
 * and SoftDeleteList remove entries from it. On hard delete, rows with negative Ids, the kind
 * GetNewNegativeId hands out, are erased; other rows are kept and marked deleted. Soft deletes
 * also stamp rows with UTC epoch seconds.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Models.Checklists;
using BravaLin.Models.Core;
using Xamarin.Forms;

namespace BravaLin.Models.Databases
{
#region ChecklistsDB
    /// <summary>
    /// Table creation runs in the constructor, before any load or delete method can be called on
    /// the instance.
    /// </summary>
    public class ChecklistsDB : DatabaseFile
    {
    // Constants.
    #region Constants
        private const string FILE = "checklists.dbx";
    #endregion

    // Constructors.
    #region Constructors
        public ChecklistsDB() : base(FILE)
        {
            CreateTable<Checklist>();
            CreateTable<ItemGroup>();
            CreateTable<ListItem>();
        }
    #endregion

    // Public methods.
    #region Public methods
        public void LoadLists(Action callback)
        {
            Task.Run(()=> {
                // Lists are read only while the shared cache is empty. If Checklist.All is already
                // filled it is reused as is, and the callback still fires.
                if(Checklist.All ==null)
                {
                    Open(() =>
                    {
                        // Only lists whose Flags are exactly 0 are loaded, sorted by name without
                        // regard to case.
                        var lists = db.Query<Checklist>("SELECT * FROM [Checklist] WHERE Flags=0 ORDER BY LOWER(Name) Asc");
                        Checklist.All = new OrderedList<Checklist, string>(x => x.Name, (a, b) => a.CompareTo(b), lists);
                        foreach(var list in lists)
                        {
                            // Checked items are those whose Flags equal the Checked value exactly,
                            // and unchecked ones have Flags 0. Rows with any other mix of flags
                            // count in neither total. Example: 3 checked and 5 unflagged items
                            // give TotalChecked 3 and TotalItems 8.
                            list.TotalChecked = CountRows("ListItem", "ListId=? AND Flags=" + (int)ListItem.items.Checked, list.Id);
                            list.TotalItems = list.TotalChecked + CountRows("ListItem", "ListId=? AND Flags=0", list.Id);
                        }
                    });
                }
                // A null callback is allowed here, and the load still runs.
                if (callback!=null)
                {
                    Device.BeginInvokeOnMainThread(callback);
                }
            });
        }

        public void LoadList(Checklist list, Action callback)
        {
            Task.Run(() => {
                // Groups are loaded once per list. A list whose Groups is already set only gets
                // the callback.
                if (list.Groups == null)
                {
                    Open(() =>
                    {
                        // The bitwise test drops any group that has the Deleted bit set, whatever
                        // other bits it carries. The list query, by contrast, needs Flags to be
                        // exactly 0.
                        var groups = db.Query<ItemGroup>("SELECT * FROM [ItemGroup] WHERE ListId=? AND Flags&" + (int)ItemGroup.groups.Deleted + "=0 ORDER BY LOWER(Name) Asc", list.Id);
                        list.Groups = new OrderedList<ItemGroup, string>(x => x.Name, (a, b) => a.CompareTo(b));
                        foreach (var group in groups)
                        {
                            list.Groups.Push(group);
                            var items = db.Query<ListItem>("SELECT * FROM [ListItem] WHERE ListId=? AND GroupId=? AND Flags&"+ (int)ListItem.items.Deleted + "=0 ORDER BY LOWER(Name) Asc", list.Id, group.Id);
                            foreach(var item in items)
                            {
                                group.Items.Push(item);
                            }
                            // Called after every item of the group has been pushed, so UpdateTitle
                            // sees the full item set.
                            group.UpdateTitle();
                        }
                    });
                }
                Device.BeginInvokeOnMainThread(callback);
            });
        }

        /// <summary>
        /// Builds a fresh collection keyed by UniqueId rather than Name and leaves Checklist.All
        /// untouched. Groups and items are matched through ListUniqueId and GroupUniqueId, while
        /// the totals still match on ListId.
        /// </summary>
        public void LoadListsWithGroupsAndItems(Action<OrderedList<Checklist, string>> callback)
        {
            Task.Run(()=> {
                Open(()=> {

                    var lists_ = db.Query<Checklist>("SELECT * FROM [Checklist] WHERE Flags=0 ORDER BY LOWER(Name) Asc");
                    var lists = new OrderedList<Checklist, string>(x => x.UniqueId, (a, b) => a.CompareTo(b), lists_);

                    foreach(var list in lists_)
                    {
                        // count
                        list.TotalChecked = CountRows("ListItem", "ListId=? AND Flags=" + (int)ListItem.items.Checked, list.Id);
                        list.TotalItems = list.TotalChecked + CountRows("ListItem", "ListId=? AND Flags=0", list.Id);

                        // groups & items
                        var groups = db.Query<ItemGroup>("SELECT * FROM [ItemGroup] WHERE ListUniqueId=? AND Flags&" + (int)ItemGroup.groups.Deleted + "=0 ORDER BY LOWER(Name) Asc", list.UniqueId);
                        list.Groups = new OrderedList<ItemGroup, string>(x => x.Name, (a, b) => a.CompareTo(b));
                        foreach(var group in groups)
                        {
                            list.Groups.Push(group);
                            var items = db.Query<ListItem>("SELECT * FROM [ListItem] WHERE ListUniqueId=? AND GroupUniqueId=? AND Flags&" + (int)ListItem.items.Deleted + "=0 ORDER BY LOWER(Name) Asc", list.UniqueId, group.UniqueId);
                            foreach(var item in items)
                            {
                                group.Items.Push(item);
                            }
                            group.UpdateTitle();
                        }
                    }
                    // The callback gets the collection on the UI thread, and a null callback is
                    // skipped.
                    Device.BeginInvokeOnMainThread(()=> {
                        callback?.Invoke(lists);
                    });
                });
            });
        }

        /// <summary>
        /// Works like LoadListsWithGroupsAndItems, except that no Flags filter is applied to lists,
        /// groups or items, so flagged rows are included. The totals still count only items with
        /// Flags 0 or exactly Checked.
        /// </summary>
        public void LoadAllListsWithGroupsAndItems(Action<OrderedList<Checklist, string>> callback)
        {
            Task.Run(()=> {
                Open(()=> {

                    var lists_ = db.Query<Checklist>("SELECT * FROM [Checklist] ORDER BY LOWER(Name) Asc");
                    var lists = new OrderedList<Checklist, string>(x => x.UniqueId, (a, b) => a.CompareTo(b), lists_);

                    foreach(var list in lists_)
                    {
                        // count
                        list.TotalChecked = CountRows("ListItem", "ListId=? AND Flags=" + (int)ListItem.items.Checked, list.Id);
                        list.TotalItems = list.TotalChecked + CountRows("ListItem", "ListId=? AND Flags=0", list.Id);

                        // groups & items
                        var groups = db.Query<ItemGroup>("SELECT * FROM [ItemGroup] WHERE ListUniqueId=? ORDER BY LOWER(Name) Asc", list.UniqueId);
                        list.Groups = new OrderedList<ItemGroup, string>(x => x.Name, (a, b) => a.CompareTo(b));
                        foreach(var group in groups)
                        {
                            list.Groups.Push(group);
                            var items = db.Query<ListItem>("SELECT * FROM [ListItem] WHERE ListUniqueId=? AND GroupUniqueId=? ORDER BY LOWER(Name) Asc", list.UniqueId, group.UniqueId);
                            foreach(var item in items)
                            {
                                group.Items.Push(item);
                            }
                            group.UpdateTitle();
                        }
                    }
                    Device.BeginInvokeOnMainThread(()=> {
                        callback?.Invoke(lists);
                    });
                });
            });
        }

        public void DeleteAll()
        {
            // Cleared before the background delete and again once it has run, so the next
            // LoadLists reads the emptied tables instead of the old cache.
            Checklist.All = null;
            // The three tables are emptied by separate statements on a background task, so the
            // method returns before the rows are gone.
            Task.Run(()=> {
                Open(()=> {
                    db.Execute("DELETE FROM Checklist");
                    db.Execute("DELETE FROM ItemGroup");
                    db.Execute("DELETE FROM ListItem");
                    Checklist.All = null;
                });
            });
        }

        public void DeleteList(Checklist list)
        {
            // The list leaves the shared cache at once, before the background write, so anything
            // reading Checklist.All stops seeing it immediately.
            list.IsDeleted = true;
            Checklist.All.Remove(list);
            Task.Run(()=> {
                Open(()=> {
                    // A negative Id is the kind GetNewListId hands out. Such a list is erased
                    // together with every group and item carrying its ListId. Any other list is
                    // written back with IsDeleted set, and its children stay in place.
                    if (list.Id < 0)
                    {
                        db.Execute("DELETE FROM Checklist WHERE Id=?", list.Id);
                        db.Execute("DELETE FROM ItemGroup WHERE ListId=?", list.Id);
                        db.Execute("DELETE FROM ListItem WHERE ListId=?", list.Id);
                    }
                    else
                    {
                        db.Update(list);
                    }
                });
            });
        }

        public void DeleteGroup(ItemGroup group)
        {
            // Runs synchronously on the caller's thread, unlike DeleteList. A negative Id erases
            // the group and its items within that list; otherwise the group row is updated with
            // IsDeleted set.
            group.IsDeleted = true;

            if (group.Id < 0)
            {
                db.Execute("DELETE FROM ItemGroup WHERE ListId=? AND Id=?", group.ListId, group.Id);
                db.Execute("DELETE FROM ListItem WHERE ListId=? AND GroupId=?", group.ListId, group.Id);
            }
            else
            {
                db.Update(group);
            }
        }

        public void DeleteItem(ListItem item)
        {
            item.IsDeleted = true;

            // Items with a negative Id are erased, matched on both ListId and Id. Other items are
            // updated with IsDeleted set.
            if (item.Id < 0)
            {
                db.Execute("DELETE FROM ListItem WHERE ListId=? AND Id=?", item.ListId, item.Id);
            }
            else
            {
                db.Update(item);
            }
        }

        public void SoftDeleteList(Checklist list)
        {
            // The list is stamped with the current UTC epoch seconds and saved with
            // InsertOrReplace. Then every group and item row sharing its ListId gets Flags set to
            // exactly Deleted, with the same timestamp. Assigning Flags this way replaces any
            // other bits, such as Checked.
            list.IsDeleted = true;
            list.TimestampEpoch = GetTimestampEpoch(DateTime.UtcNow);
            // Removal from the cache is synchronous, and the writes follow on a background task.
            Checklist.All.Remove(list);

            Task.Run(()=> {
                Open(()=> {
                    db.InsertOrReplace(list);
                    db.Execute("UPDATE ItemGroup SET Flags=?, TimestampEpoch=?  WHERE ListId=?", (int)ItemGroup.groups.Deleted, list.TimestampEpoch, list.Id);
                    db.Execute("UPDATE ListItem SET Flags=?, TimestampEpoch=?  WHERE ListId=?", (int)ListItem.items.Deleted, list.TimestampEpoch, list.Id);
                });
            });
        }

        public void SoftDeleteGroup(ItemGroup group)
        {
            // Same cascade as SoftDeleteList, but it runs on the caller's thread and touches only
            // items whose ListId and GroupId match the group.
            group.IsDeleted = true;
            group.TimestampEpoch = GetTimestampEpoch(DateTime.UtcNow);
            db.InsertOrReplace(group);
            db.Execute("UPDATE ListItem SET Flags=?,TimestampEpoch=? WHERE ListId=? AND GroupId=?", (int)ListItem.items.Deleted, group.TimestampEpoch, group.ListId, group.Id);
        }
        
        public void SoftDeleteItem(ListItem item)
        {
            item.IsDeleted = true;
            item.TimestampEpoch = GetTimestampEpoch(DateTime.UtcNow);
            db.InsertOrReplace(item);
        }

        public int GetNewListId() => Database.Checklists.GetNewNegativeId("Checklist");

        /// <summary>
        /// Returns a new random GUID in its default hyphenated string form.
        /// </summary>
        public string GetUniqueStringId() => Guid.NewGuid().ToString();

        /// <summary>
        /// Seeded from the current millisecond, so there are only 1000 possible seeds.
        /// </summary>
        private static readonly Random _random = new Random(DateTime.Now.Millisecond);
        private static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// Random.Next excludes its upper bound, so results run from int.MinValue to int.MaxValue -
        /// 1 and may be negative or zero.
        /// </summary>
        public int GetUniqueIntId() => _random.Next(int.MinValue, int.MaxValue);

        /// <summary>
        /// The ListId=? condition and listId scope the new group Id to one list.
        /// </summary>
        public int GetNewGroupId(int listId) => Database.Checklists.GetNewNegativeId("ItemGroup", "ListId=?", listId);

        public int GetNewItemId(int listId, int groupId) => Database.Checklists.GetNewNegativeId("ListItem", "ListId=?", listId);

        public DateTime GetTimestampDate(long unixTime) => epoch.AddSeconds(unixTime);

        /// <summary>
        /// Whole seconds since the Unix epoch in UTC, truncated to int; GetTimestampDate is the
        /// inverse. Example: one day after the epoch gives 86400, and 86400 maps back to that
        /// instant. A DateTime of another kind is subtracted as though it were UTC.
        /// </summary>
        public int GetTimestampEpoch(DateTime dateTime) => (int)(dateTime - epoch).TotalSeconds;
    #endregion
    }
#endregion
}
