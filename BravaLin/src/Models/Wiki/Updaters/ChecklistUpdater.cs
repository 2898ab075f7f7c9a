/*
 * Synchronizes the user's checklists, with their groups and items, in both directions with the
 * server. FetchData downloads the server copy on a background task and merges it into the local
 * database and Checklist.All, matching records by unique ids and preferring newer timestamps.
 * Update serializes every syncable list into an XML document, Base64-encodes it and sends it
 * through the checklist manager. Both report through a callback: true on success or when no
 * account is signed in, and false on failure. When a GeneralException reports an automatic logout,
 * the callback is not called at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DryIoc;
using BravaLin.Common;
using BravaLin.Common.Exceptions;
using BravaLin.Common.Interfaces;
using BravaLin.Common.Models;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Entities.Response;
using BravaLin.Managers;
using BravaLin.Managers.Interfaces;
using BravaLin.Models.Checklists;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
namespace BravaLin.Models.Wiki.Updaters
{
    public static class ChecklistUpdater
    {
        /// <summary>
        /// Each service is resolved from App.Container when the class is initialized. Inside its
        /// own initializer the field is still null, so the ?? always takes the container result.
        /// </summary>
        private static readonly IChecklistManager _checklistManager = _checklistManager ?? App.Container.Resolve<IChecklistManager>();
        private static readonly IExceptionHandler _exceptionHandler = _exceptionHandler ?? App.Container.Resolve<IExceptionHandler>();
        private static readonly IAppDialogService _dialogService = _dialogService ?? App.Container.Resolve<IAppDialogService>();

        /// <summary>
        /// On the early return the callback is invoked without a null check, so callers must pass
        /// one; the later calls accept null.
        /// </summary>
        public static void FetchData(Action<bool> callback)
        {
            // With no account id there is nothing to fetch, so success is reported at once on the
            // caller's thread.
            if (User.AccountId == 0)
            {
                callback.Invoke(true);
                return;
            }

            Task.Run(async () =>
            {
                User.PostAccountId(new List<PostData>());

                UserRequestEntityBase requestEntity = PostDataEx.GetUserBasePostDataRequestEntity();

                try
                {
                    var result = await _exceptionHandler.HandlerRequestTaskAsync(() => _checklistManager.GetChecklist(requestEntity));
                    if (result.IsOk)
                    {
                        var data = result.Data;
                        Database.Checklists.LoadAllListsWithGroupsAndItems((lists) =>
                        {
                            // This is a snapshot taken before the merge. Lists created below are
                            // not added to it, so two server lists with the same unique id would
                            // each create a new local list.
                            var currentLists = lists.ToList();

                            Database.Checklists.Open(true, () =>
                            {
                                foreach (ChecklistEntity checklist in data.ChecklistList)
                                {
                                    var newList = currentLists.FirstOrDefault((x) => x.UniqueId == checklist.UniqueId);
                                    // Server timestamps are converted to epoch seconds so they can
                                    // be compared with the stored TimestampEpoch values.
                                    var checklistTimestampEpochInSeconds = Database.Checklists.GetTimestampEpoch(checklist.Timestamp);
                                    if (newList != null)
                                    {
                                        // The name and flags are taken from the server when its
                                        // copy is newer or marked deleted, so a delete wins even
                                        // when it comes from an older record.
                                        if (newList.TimestampEpoch < checklistTimestampEpochInSeconds || checklist.Flags == ChecklistFlag.Deleted)
                                        {
                                            newList.Name = checklist.Name;
                                            newList.Flags = checklist.Flags;
                                        }

                                        // The timestamp only moves forward. For example, a local
                                        // list at 200 and a deleted server record at 150 take the
                                        // server's flags but keep 200.
                                        if (newList.TimestampEpoch < checklistTimestampEpochInSeconds)
                                            newList.TimestampEpoch = checklistTimestampEpochInSeconds;

                                        Database.Checklists.InsertOrReplace(newList, typeof(Checklist));
                                    }
                                    else
                                    {
                                        // A list not known locally gets a fresh local id and is
                                        // marked syncable with 1.
                                        newList = new()
                                        {
                                            Id = Database.Checklists.GetNewListId(),
                                            Name = checklist.Name,
                                            UniqueId = checklist.UniqueId,
                                            Flags = checklist.Flags,
                                            TimestampEpoch = checklistTimestampEpochInSeconds,
                                            IsSyncable = 1
                                        };

                                        // Added to the in-memory Checklist.All as well as to the
                                        // database, so the cleanup after the loop includes it.
                                        Checklist.All.Add(newList);
                                        Database.Checklists.Insert(newList, typeof(Checklist));
                                    }

                                    foreach (var checklistGroup in checklist.Groups)
                                    {
                                        // Groups and Items are created on first use, with a Name
                                        // key and a string comparison.
                                        newList.Groups ??= new(x => x.Name, (a, b) => a.CompareTo(b));

                                        var groupList = newList.Groups.ToList();

                                        // A group matches only when both its own unique id and its
                                        // list's unique id agree.
                                        var newGroup = groupList.FirstOrDefault((x) => x.UniqueId == checklistGroup.UniqueId && x.ListUniqueId == checklistGroup.ListUniqueId);

                                        var checklistGroupTimestampEpochInSeconds = Database.Checklists.GetTimestampEpoch(checklistGroup.Timestamp);
                                        if (newGroup != null)
                                        {
                                            if (newGroup.TimestampEpoch < checklistGroupTimestampEpochInSeconds || checklistGroup.Flags == ChecklistFlag.Deleted)
                                            {
                                                newGroup.Name = checklistGroup.Name;
                                                newGroup.Flags = checklistGroup.Flags;
                                            }

                                            if (newGroup.TimestampEpoch < checklistGroupTimestampEpochInSeconds)
                                                newGroup.TimestampEpoch = checklistGroupTimestampEpochInSeconds;


                                            Database.Checklists.InsertOrReplace(newGroup, typeof(ItemGroup));
                                        }
                                        else
                                        {
                                            newGroup = new()
                                            {
                                                Id = Database.Checklists.GetNewGroupId(newList.Id),
                                                ListId = newList.Id,
                                                ListUniqueId = checklistGroup.ListUniqueId,
                                                UniqueId = checklistGroup.UniqueId,
                                                Flags = checklistGroup.Flags,
                                                TimestampEpoch = checklistGroupTimestampEpochInSeconds,
                                                Name = checklistGroup.Name
                                            };

                                            newList.Groups.Add(newGroup);
                                            Database.Checklists.Insert(newGroup, typeof(ItemGroup));
                                        }

                                        foreach (var checklistGroupItem in checklistGroup.Items)
                                        {
                                            newGroup.Items ??= new(x => x.Name, (a, b) => a.CompareTo(b));

                                            var groupItemList = newGroup.Items.ToList();
                                            var checklistGroupItemTimestampEpochInSeconds = Database.Checklists.GetTimestampEpoch(checklistGroupItem.Timestamp);
                                            // An item matches on three unique ids: its own, its
                                            // list's and its group's.
                                            var newItem = groupItemList.FirstOrDefault((x) => x.UniqueId == checklistGroupItem.UniqueId && x.ListUniqueId == checklistGroupItem.ListUniqueId && x.GroupUniqueId == checklistGroupItem.GroupUniqueId);
                                            if (newItem != null)
                                            {
                                                // The same rule applies as for lists and groups:
                                                // newer or deleted server data replaces name and
                                                // flags, and the timestamp never moves back.
                                                if (newItem.TimestampEpoch < checklistGroupItemTimestampEpochInSeconds || checklistGroupItem.Flags == ChecklistFlag.Deleted)
                                                {
                                                    newItem.Name = checklistGroupItem.Name;
                                                    newItem.Flags = checklistGroupItem.Flags;
                                                }

                                                if (newItem.TimestampEpoch < checklistGroupItemTimestampEpochInSeconds)
                                                    newItem.TimestampEpoch = checklistGroupItemTimestampEpochInSeconds;

                                                Database.Checklists.InsertOrReplace(newItem, typeof(ListItem));
                                            }
                                            else
                                            {
                                                newItem = new()
                                                {
                                                    Id = Database.Checklists.GetNewItemId(newGroup.ListId, newGroup.Id),
                                                    ListId = newList.Id,
                                                    GroupId = newGroup.Id,
                                                    ListUniqueId = checklistGroupItem.ListUniqueId,
                                                    GroupUniqueId = checklistGroupItem.GroupUniqueId,
                                                    UniqueId = checklistGroupItem.UniqueId,
                                                    TimestampEpoch = checklistGroupItemTimestampEpochInSeconds,
                                                    Flags = checklistGroupItem.Flags,
                                                    Name = checklistGroupItem.Name
                                                };

                                                newGroup.Items.Add(newItem);

                                                Database.Checklists.Insert(newItem, typeof(ListItem));
                                            }
                                        }
                                    }
                                }

                                // Once any list is syncable, every list still marked 0 is soft
                                // deleted. For example, lists marked 1 and 0 leave only the first
                                // active, while a set of lists all marked 0 is left untouched.
                                if (Checklist.All.ToList().Any(x => x.IsSyncable == 1))
                                {
                                    if (Checklist.All.ToList().Any(x => x.IsSyncable == 0))
                                    {
                                        var unsyncLists = Checklist.All.ToList().Where(x => x.IsSyncable == 0).ToList();
                                        foreach (var unsyncList in unsyncLists)
                                        {
                                            Database.Checklists.SoftDeleteList(unsyncList);
                                        }
                                    }
                                }
                                // Success is reported only after the whole merge has run inside
                                // the open database block.
                                callback?.Invoke(true);
                            });
                        });
                    }
                    else
                    {
                        // A response that is not ok reports false and changes no local data.
                        callback?.Invoke(false);
                    }
                }
                catch (GeneralException ex)
                {
                    // After an automatic logout only the dialog is shown and the callback is never
                    // invoked, so callers cannot rely on it firing.
                    if (ex.IsUserAutoLoggedOut)
                    {
                        _dialogService.DisplayMessage(ex.MessageTitle, ex.Message);   
                    }
                    else
                    {
                        callback?.Invoke(false);
                    }
                }
            });
        }

        /// <summary>
        /// Uses the same early-success rule as FetchData when no account is signed in.
        /// </summary>
        public static void Update(Action<bool> callback)
        {
            if (User.AccountId == 0)
            {
                callback.Invoke(true);
                return;
            }

            Task.Run(() =>
            {
                Database.Checklists.LoadAllListsWithGroupsAndItems((lists) =>
                {
                    var dataBuilder = new StringBuilder();
                    dataBuilder.AppendLine("<data>");

                    //Only sync if there are any syncable lists
                    var syncedLists = lists.ToList().Where(x => x.IsSyncable == 1).ToList();
                    if (syncedLists.Any())
                    {
                        for (int i = 0; i < syncedLists.Count; i++)
                        {
                            var checklist = syncedLists[i];
                            // Names are XML-encoded because they sit inside attribute values.
                            // Every element is written with deleted 0 and uses the Timestamp
                            // value, not TimestampEpoch.
                            dataBuilder.Append($@"<checklist Id=""{checklist.UniqueId}"" Flags=""{checklist.Flags}"" Name=""{Encode.XmlEncode(checklist.Name)}"" Timestamp=""{checklist.Timestamp}"" deleted=""0"">");
                            // Groups and Items are indexed with no null check, so every syncable
                            // list needs both collections set.
                            for (int j = 0; j < checklist.Groups.Count; j++)
                            {
                                var group = checklist.Groups[j];
                                dataBuilder.AppendLine($@"<checklistgroup Id=""{group.UniqueId}"" ListId=""{group.ListUniqueId}"" Flags=""{group.Flags}"" Name=""{Encode.XmlEncode(group.Name)}"" Timestamp=""{group.Timestamp}"" deleted=""0"">");

                                for (int k = 0; k < group.Items.Count; k++)
                                {
                                    var item = group.Items[k];
                                    dataBuilder.AppendLine($@"<checklistitem Id=""{item.UniqueId}"" ListId=""{item.ListUniqueId}"" GroupId=""{item.GroupUniqueId}"" Flags=""{item.Flags}"" Name=""{Encode.XmlEncode(item.Name)}"" Timestamp=""{item.Timestamp}"" deleted=""0""/>");
                                }

                                dataBuilder.AppendLine("</checklistgroup>");
                            }
                            dataBuilder.AppendLine("</checklist>");
                        }
                    }

                    // The closing tag is written even when no list is syncable, so a document
                    // holding only <data> and </data> is still sent.
                    dataBuilder.Append("</data>");

                    var data = dataBuilder.ToString();

                    // The request is sent on its own task once the XML text is complete.
                    Task.Run(async () =>
                    {
                        try
                        {
                            var requestEntity = new ChecklistUpdateRequestEntity(PostDataEx.GetUserBasePostDataRequestEntity());
                            // The whole XML text is Base64-encoded into the single Data field of
                            // the request.
                            requestEntity.Data = Encode.ToBase64(data);

                            var result = await _exceptionHandler.HandlerRequestTaskAsync(() => _checklistManager.UpdateChecklist(requestEntity));

                            // Only the ok flag of the result is used; nothing returned by the
                            // server is merged locally.
                            if (result.IsOk)
                            {
                                callback?.Invoke(true);
                                return;
                            }
                            else
                            {
                                callback?.Invoke(false);
                                return;
                            }
                        }
                        catch (GeneralException ex)
                        {
                            // Follows the same logout rule as FetchData: the dialog is shown
                            // instead of calling the callback.
                            if (ex.IsUserAutoLoggedOut)
                            {
                                _dialogService.DisplayMessage(ex.MessageTitle, ex.Message);
                            }
                            else
                            {
                                callback?.Invoke(false);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any other exception is logged with the class name as a property and
                            // reported as false.
                            Dictionary<string, string> dic = new()
                            {
                                { "Class", "ChecklistUpdater" }
                            };

                            WikiAppCenter.LogError(ex, dic);
                            callback?.Invoke(false);
                            return;
                        }

                    });
                });
            });
        }
    }
}
