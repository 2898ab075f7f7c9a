/*
 * Syncs the account's filtered-user list with the server in both directions. Local edits sit in
 * pending states; a snapshot of them is posted, and the reply either acknowledges them or, with
 * update="1", sends the full list to replace the local one. The database is read on a worker
 * thread, the post is built on the main thread, and the reply is applied on another worker inside
 * a write-opened database. Entries whose state changed while the request was in flight are set
 * aside and written back afterwards, so the reply cannot undo them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using BravaLin.Common.Constants;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using Xamarin.Forms;

namespace BravaLin.Models.Wiki
{
    public static class UserFilterUpdater
    {
        public static void Update(Action<bool> callback)
        {
            // Guests have no server list, so they report success at once.
            if (User.AccountId == 0)
            {
                callback(true);
                return;
            }

            // Captured so that a reply arriving after the account changes is ignored.
            var accountId = User.AccountId;

            Task.Run(() =>
            {
                var success = false;
                // Snapshot of the local list as it is posted; later steps compare against it to
                // find edits made during the request.
                OrderedList<FilteredUser> startList = null;
                Database.UserFilter.Open(() =>
                {
                    startList = Database.UserFilter.GetFilteredUsers();
                });

                Device.BeginInvokeOnMainThread(() =>
                {
                    // Sends the filterdate saved from the last reply, or 0 before any sync.
                    var filterdate = Settings.GetInt("filterDate", 0);
                    var add = "";
                    var rem = "";
                    var post = new List<PostData> { new PostData(PostDataKeys.FilterDate, filterdate) };
                    // Builds comma-terminated id lists, so pending adds 12 and 40 give "12,40,".
                    // Each added id above zero also sends its name, XML-escaped and then
                    // Base64-encoded, under PostDataKeys.U followed by the id.
                    for (var i = 0; i < startList.Count; i++)
                    {
                        var user = startList[i];
                        if (user.State == FilteredUser.State_OnPending)
                        {
                            add += user.Id.ToString() + ",";
                            if (user.Id > 0)
                            {
                                var encodedName = Encode.ToBase64(Encode.XmlEncode(user.Name));
                                post.Add(new PostData(string.Format("{0}{1}", PostDataKeys.U, user.Id), encodedName));
                            }
                        }
                        else if (user.State == FilteredUser.State_OffPending)
                        {
                            rem += user.Id.ToString() + ",";
                        }
                    }
                    post.Add(new PostData(PostDataKeys.AddList, add));
                    post.Add(new PostData(PostDataKeys.RemList, rem));
                    User.PostAccountId(post);
                    Task.Run(() =>
                    {
                        var xml = Downloader.PostToString(
                            WikiSettings.UrlHeader + WikiApiEndpoints.Users.AccountFilterUsers, post, null, true);
                        // Only an XML reply for the same account counts; otherwise success stays
                        // false and nothing local changes.
                        if (accountId == User.AccountId && xml != null && xml.StartsWith("<?xml "))
                        {
                            success = true;

                            OrderedList<FilteredUser> currentList = startList;
                            OrderedList<FilteredUser> newList = null;
                            Database.UserFilter.Open(true, () =>
                            {
                                // Re-read inside the write-opened database because the list may
                                // have changed since startList was taken.
                                currentList = Database.UserFilter.GetFilteredUsers();
                                // Collects entries that are new or whose state differs from the
                                // snapshot, meaning edits made during the request; the reply must
                                // not touch them.
                                var localList = new OrderedList<FilteredUser>(x => x.Id);
                                for (var i = 0; i < currentList.Count; i++)
                                {
                                    var u = startList.Find(currentList[i].Id);
                                    if (u == null || u.State != currentList[i].State)
                                    {
                                        localList.Push(currentList[i]);
                                    }
                                }
                                var reader = XmlReader.Create(new StringReader(xml));
                                try
                                {
                                while (reader.Read())
                                {
                                    if (reader.NodeType == XmlNodeType.Element)
                                    {
                                        if (reader.Name == "list")
                                        {
                                            // Saved here but persisted only by the Settings.Commit
                                            // after the database block.
                                            var s = reader.GetAttribute("filterdate");
                                            if (s != null)
                                            {
                                                filterdate = s.ToInt();
                                                Settings.Set("filterDate", filterdate);
                                            }

                                            // update="1" means a full list follows, so newList
                                            // collects it and absent users are deleted afterwards;
                                            // otherwise the reply only acknowledges the posted
                                            // changes.
                                            if (reader.GetAttribute("update") == "1")
                                            {
                                                newList = new OrderedList<FilteredUser>(x => x.Id);
                                            }
                                            else
                                            {
                                                // Acknowledgement path: each snapshot entry not
                                                // edited meanwhile is settled, with states at or
                                                // below zero deleted and pending adds turned into
                                                // synced.
                                                for (var i = 0; i < startList.Count; i++)
                                                {
                                                    int id = startList[i].Id;
                                                    if (!localList.Contains(id))
                                                    {
                                                        var user = currentList.Find(id);
                                                        if (user != null)
                                                        {
                                                            if (user.State <= 0)
                                                            {
                                                                Database.UserFilter.DeleteUser(user);
                                                            }
                                                            else if (user.State == FilteredUser.State_OnPending)
                                                            {
                                                                user.State = FilteredUser.State_OnSynced;
                                                                Database.UserFilter.UpdateUser(user);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (reader.Name == "user")
                                        {
                                            // Each listed user not edited locally is stored as
                                            // synced, created when unknown, and added to newList
                                            // and currentList.
                                            var id = reader.GetAttribute("id").ToInt();
                                            var name = reader.GetAttribute("name");
                                            if (!localList.Contains(id))
                                            {
                                                var user = currentList.Find(id);
                                                if (user != null)
                                                {
                                                    if (user.State != FilteredUser.State_OnSynced)
                                                    {
                                                        user.State = FilteredUser.State_OnSynced;
                                                        Database.UserFilter.Update(user);
                                                    }
                                                    newList.Add(user);
                                                }
                                                else
                                                {
                                                    user = new FilteredUser(id, FilteredUser.State_OnSynced, name);
                                                    Database.UserFilter.UpdateUser(user);
                                                    newList.Add(user);
                                                    currentList.Add(user);
                                                }
                                            }
                                        }
                                    }
                                }
                                }
                                catch (XmlException)
                                {
                                    // A reply cut off mid-list confirms no full list, so nothing is deleted.
                                    newList = null;
                                    success = false;
                                }

                                // Full-list case only: snapshot users that were neither edited
                                // locally nor present in the reply are deleted, iterating
                                // backwards.
                                if (newList != null)
                                {
                                    for (var i = startList.Count - 1; i >= 0; --i)
                                    {
                                        var user = startList[i];
                                        if (!localList.Contains(user.Id) && !newList.Contains(user.Id))
                                        {
                                            Database.UserFilter.DeleteUser(user);
                                            currentList.Remove(user.Id);
                                        }
                                    }
                                }

                                // Writes back each in-flight edit when its user is missing or the
                                // reply moved it the other way. For example, a user switched to
                                // off-pending mid-request but marked synced-on by the reply is
                                // restored to off-pending.
                                for (var i = 0; i < localList.Count; i++)
                                {
                                    var user = localList[i];
                                    var currentUser = currentList.Find(user.Id);
                                    if (currentUser == null || user.State == FilteredUser.State_OffPending && currentUser.State > 0 || user.State == FilteredUser.State_OnPending && currentUser.State < 1)
                                    {
                                        Database.UserFilter.UpdateUser(user);
                                        currentList.AddOrReplace(user);
                                    }
                                }

                                // Drops entries at or below zero from the in-memory list so that
                                // only active filters remain.
                                for (var i = currentList.Count - 1; i >= 0; --i)
                                {
                                    if (currentList[i].State <= 0)
                                        currentList.RemoveAt(i);
                                }
                            });
                            // Persists the filterdate saved while parsing.
                            Settings.Commit();
                        }
                        // Reports on the main thread; success is false for a rejected reply, a
                        // changed account or malformed XML.
                        Device.BeginInvokeOnMainThread(() => { callback(success); });
                    });
                });
            });
        }
    }
}
