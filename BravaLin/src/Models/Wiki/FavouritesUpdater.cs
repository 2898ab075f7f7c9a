/*
 * Synchronises the user's favourite sites with the server in one asynchronous round. It takes a
 * snapshot of the stored favourites on a background task and builds the list of pending changes on
 * the main thread. It then posts that list with the last sync stamp on another background task and
 * merges the server's answer into the database, keeping entries that changed locally during the
 * request. Afterwards it saves the server's new stamp, refreshes the favourite flag of every
 * cached site on the main thread and reports success to the callback there. The code treats a
 * State above 0 as favourited and 0 or below as not.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using Xamarin.Forms;
namespace BravaLin.Models.Wiki
{
    public static class FavouritesUpdater
    {
        public static void Update(Action<bool> callback)
        {
            // Without an account nothing is sent, and the callback runs at once, synchronously,
            // with true.
            if (User.AccountId == 0)
            {
                callback(true);
                return;
            }
            // Captured so that a response arriving after the account changed can be recognised and
            // ignored.
            int accountId = User.AccountId;
            Task.Run(() =>
            {
                var success = false;
                OrderedList<Favourite> startList = null;
                // Snapshot of the favourites before the request; it is compared later with the
                // stored list to find entries changed while the request was in flight.
                Database.Favourites.Open(() => startList = Database.Favourites.GetFavourites());
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Stamp saved from the previous response's <favdate>, sent back unchanged.
                    var favdate = Settings.GetInt("favDate");
                    var list = "";
                    for (var i = 0; i < startList.Count; i++)
                    {
                        var fav = startList[i];
                        // Only pending entries are sent: on-pending as the positive site id and
                        // off-pending as its negation, each followed by a comma. Pending-on 12 and
                        // pending-off 7 give "12,-7,".
                        if (fav.State == Favourite.State_OffPending || fav.State == Favourite.State_OnPending)
                        {
                            var id = fav.SiteId;
                            // A negative id is replaced by the Previous value of its cached site;
                            // if no site is found or that value is not positive, the entry is left
                            // out.
                            if (id < 0)
                            {
                                var site = SiteList.GetSite(id);
                                if (site != null)
                                    id = site.Previous;
                            }
                            if (id > 0)
                            {
                                if (fav.State == Favourite.State_OffPending)
                                    id = 0 - id;
                                list += id + "," ;
                            }
                        }
                    }
                    var post = new List<PostData> {
                        new PostData("favdate", favdate),
                        new PostData("list", list),
                    };
                    // The form is passed to User.PostAccountId before it is sent.
                    User.PostAccountId(post);
                    Task.Run(() =>
                    {
                        var res = Downloader.PostToString(WikiSettings.UrlHeader + "accountFavourites.php", post);
                        // A response for an account that is no longer current is treated as a
                        // failure.
                        if (accountId != User.AccountId)
                            res = null;
                        // Only a reply wrapped in <ok> and </ok> counts as success; anything else
                        // leaves the database untouched and reports false.
                        if (res != null && res.StartsWith("<ok>") && res.EndsWith("</ok>"))
                        {
                            success = true;

                            // A <list> element in the reply triggers a full resync; without it,
                            // the snapshot entries are settled one by one.
                            var listStr = StringEx.GetXMLString(res, "list");
                            var currentList = startList;
                            Database.Favourites.Open(true, () =>
                            {
                                //[Database] get current list
                                currentList = Database.Favourites.GetFavourites();

                                // Favourites that are new, or whose state changed since the
                                // snapshot, keyed by SiteId. These keep their local state and are
                                // applied below instead of being replaced by the server's answer.
                                var localList = new OrderedList<Favourite>(x => x.SiteId);
                                for (var l = 0; l < currentList.Count; l++)
                                {
                                    var current = startList.Find(currentList[l].SiteId);
                                    if (current == null || current.State != currentList[l].State)
                                        localList.Push(currentList[l]);
                                }

                                //[Database] update export list
                                if (listStr != null) //resync with server
                                {
                                    var exportList = new OrderedList<Favourite>(x => x.SiteId);
                                    foreach (var siteStr in listStr.Split(','))
                                    {
                                        var siteId = siteStr.ToInt();
                                        // Empty or non-numeric items parse as 0 and are skipped,
                                        // as are ids below 1 and sites changed locally.
                                        if (siteId > 0 && !localList.Contains(siteId))
                                        {
                                            var f = currentList.Find(siteId);
                                            if (f != null)
                                            {
                                                if (f.State != Favourite.State_OnSynced)
                                                {
                                                    f.State = Favourite.State_OnSynced;
                                                    Database.Favourites.UpdateFavourite(f);
                                                }
                                                exportList.Add(f);
                                            }
                                            else
                                            {
                                                // A site the server lists but the device lacks is
                                                // stored as a new synced favourite and added to the
                                                // working list.
                                                f = new Favourite(siteId, Favourite.State_OnSynced);
                                                Database.Favourites.UpdateFavourite(f);
                                                exportList.Add(f);
                                                currentList.Add(f);
                                            }
                                        }
                                    }

                                    //delete nonexisting favourites
                                    for (var i = startList.Count - 1; i >= 0; i--)
                                    {
                                        var fav = startList[i];
                                        // A snapshot favourite that the server no longer lists and
                                        // that was not changed locally is deleted from both the
                                        // database and the working list.
                                        if (!localList.Contains(fav.SiteId) && !exportList.Contains(fav.SiteId))
                                        {
                                            Database.Favourites.Delete(fav.SiteId);
                                            currentList.Remove(fav.SiteId);
                                        }
                                    }
                                }
                                else //update / delete favourites individually
                                {
                                    for (var i = 0; i < startList.Count; i++)
                                    {
                                        var siteId = startList[i].SiteId;
                                        if (!localList.Contains(siteId))
                                        {
                                            var f = currentList.Find(siteId);
                                            if (f != null)
                                            {
                                                // Unchanged snapshot entries settle: those not
                                                // favourited are deleted, and on-pending ones are
                                                // marked synced.
                                                if (f.State <= 0)
                                                    Database.Favourites.Delete(f.SiteId);
                                                else if (f.State == Favourite.State_OnPending)
                                                {
                                                    f.State = Favourite.State_OnSynced;
                                                    Database.Favourites.UpdateFavourite(f);
                                                }
                                            }
                                        }
                                    }
                                }

                                //[Database] update favourites
                                for (var l = 0; l < localList.Count; l++)
                                {
                                    var local = localList[l];
                                    var stored = currentList.Find(local.SiteId);
                                    // A locally changed entry is written back when the stored copy
                                    // is missing or sits on the other side, e.g. local off-pending
                                    // while the stored state is above 0.
                                    if (stored == null || (local.State == Favourite.State_OffPending && stored.State > 0) || (local.State == Favourite.State_OnPending && stored.State < 1))
                                    {
                                        Database.Favourites.UpdateFavourite(local);
                                        currentList.AddOrReplace(local);
                                    }
                                }

                                //[Database] delete unsaved favourites
                                for (var i = currentList.Count - 1; i >= 0; i--)
                                {
                                    // Removes unfavourited entries from the in-memory list only,
                                    // so currentList holds just the favourited sites for the cache
                                    // update below.
                                    if (currentList[i].State <= 0)
                                        currentList.RemoveAt(i);
                                }
                            });


                            // The server's new stamp is saved and committed, so the next call
                            // sends it.
                            var favdateStr = StringEx.GetXMLString(res, "favdate");
                            if (favdateStr != null)
                            {
                                favdate = favdateStr.ToInt();
                                Settings.Set("favDate", favdate);
                                Settings.Commit();
                            }

                            //[Cache] update cached sites
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                for (var i = 0; i < SiteList.All.Count; i++)
                                {
                                    var site = SiteList.All[i];
                                    var siteId = site.SafeId;
                                    // Sites without a positive SafeId are left unchanged; the rest
                                    // are marked on-synced or off-synced depending on whether the
                                    // final list contains them.
                                    if (siteId > 0)
                                        site.Favourite = currentList.Contains(siteId) ? Favourite.State_OnSynced : Favourite.State_OffSynced;
                                }
                                // The site list is rebuilt only after a full resync from the
                                // server.
                                if (listStr != null)
                                    SiteList.BuildList();
                            });
                        }
                        // Runs on the main thread whether or not the exchange succeeded.
                        Device.BeginInvokeOnMainThread(() => callback(success));
                    });
                });
            });
        }
   }
}
