/*
 * Keeps the local favourite and dislike tables in step with the server, and pushes the resulting
 * flags onto the in-memory site list. Local rows whose State is BoolTrue or BoolFalse are changes
 * not yet sent. Update sends the favourites as a comma-separated id list, uploads the dislikes as
 * JSON reactions, then reads back the server's like and dislike sets. It merges those into the
 * tables, deletes rows the server no longer holds, and marks the confirmed rows as
 * BoolDefaultReverse. The Uploading flag stops overlapping runs. RebuildSiteList copies the stored
 * states onto each site and rebuilds the list on the main thread.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Text.Json;
using BravaLin.Common.Constants;
using BravaLin.Common.Extensions;
using BravaLin.Common.JsonConverters;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Views.MainMenu;
using Xamarin.Forms;

namespace BravaLin.Models.Wiki
{
    public static class FavouritesAndDislikesUpdater
    {
        /// <summary>
        /// Set by Update before any work starts, and cleared only in its final main-thread block;
        /// while it is true, further Update calls return at once.
        /// </summary>
        public static bool Uploading
        {
            get;
            private set;
        } = false;

        /// <summary>
        /// Each read opens the favourites store and scans every row.
        /// </summary>
        public static bool FavouritesHasAnyPendingState
        {
            get
            {
                return GetFavouritesPendingStateCount() > 0;
            }
        }

        public static bool DislikesHasAnyPendingState
        {
            get
            {
                return GetDislikesPendingStateCount() > 0;
            }
        }

        /// <summary>
        /// Counts rows that Update would put into the favourites list string: State BoolTrue or
        /// BoolFalse, with a site id that resolves to a positive value.
        /// </summary>
        public static int GetFavouritesPendingStateCount()
        {
            if (User.AccountId == 0)
            {
                return 0;
            }

            OrderedList<Favourite> startList = null;
            Database.Favourites.Open(() => {
                startList = Database.Favourites.GetFavourites();
            });

            int count = 0;
            // startList is read after Open returns, so this relies on Open having run its delegate
            // before returning.
            for (int i = 0; i < startList.Count; i++)
            {
                Favourite f = startList[i];
                if (f.State == (int)JsonBoolean.BoolTrue || f.State == (int)JsonBoolean.BoolFalse)
                {
                    int siteId = f.SiteId;
                    // A negative id is looked up in SiteList and replaced by that site's Previous
                    // value. For example, a row for site -4 whose Previous is 120 counts as site
                    // 120. If the site is not found, or Previous is not positive, the row is not
                    // counted.
                    if (siteId < 0)
                    {
                        Site site = SiteList.GetSite(siteId);

                        if (site != null)
                        {
                            siteId = site.Previous;
                        }
                    }

                    if (siteId > 0)
                    {
                        count++;
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Same filter as the favourites count, applied to the dislike rows.
        /// </summary>
        public static int GetDislikesPendingStateCount()
        {
            if (User.AccountId == 0)
            {
                return 0;
            }

            OrderedList<Dislike> startList = null;
            Database.Dislikes.Open(() => {
                startList = Database.Dislikes.GetDislikes();
            });

            int count = 0;
            for (int i = 0; i < startList.Count; i++)
            {
                Dislike d = startList[i];
                if (d.State == (int)JsonBoolean.BoolTrue || d.State == (int)JsonBoolean.BoolFalse)
                {
                    int siteId = d.SiteId;
                    if (siteId < 0)
                    {
                        Site site = SiteList.GetSite(siteId);

                        if (site != null)
                        {
                            siteId = site.Previous;
                        }
                    }

                    if (siteId > 0)
                    {
                        count++;
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Returns true without doing anything when no account is set or a run is already in
        /// progress. The callback otherwise fires once from the final main-thread block.
        /// </summary>
        public static void Update(System.Action<bool> callback)
        {
            if (User.AccountId == 0)
            {
                callback(true);
                return;
            }

            if (Uploading)
            {
                callback(true);
                return;
            }

            Uploading = true;

            // The account id is captured so that a reply arriving after the user has switched
            // accounts can be detected and discarded.
            int accountId = User.AccountId;
            Task.Run(() =>
            {
                bool success = false;

                OrderedList<Favourite> startLikes = null;
                Database.Favourites.Open(() => {
                    startLikes = Database.Favourites.GetFavourites();
                });

                OrderedList<Dislike> startDislikes = null;
                Database.Dislikes.Open(() => {
                    startDislikes = Database.Dislikes.GetDislikes();
                });

                Device.BeginInvokeOnMainThread(() =>
                {
                    // Sent as FavDate; 10 is used when no value is stored.
                    int favDate = Settings.GetInt("favDate", 10);

                    string list = "";
                    for (int i = 0; i < startLikes.Count; i++)
                    {
                        Favourite favourite = startLikes[i];
                        if (favourite.State == (int)JsonBoolean.BoolFalse || favourite.State == (int)JsonBoolean.BoolTrue)
                        {
                            int siteId = favourite.SiteId;
                            if (siteId < 0)
                            {
                                Site siteTemp = SiteList.GetSite(siteId);
                                if (siteTemp != null)
                                {
                                    siteId = siteTemp.Previous;
                                }
                            }

                            // Only rows that resolve to a positive id are sent. A BoolFalse row is
                            // sent negated to ask for removal, so site 12 in state BoolTrue and
                            // site 7 in state BoolFalse give "12,-7,".
                            if (siteId > 0)
                            {
                                if (favourite.State == (int)JsonBoolean.BoolFalse)
                                {
                                    siteId = 0 - siteId;
                                }

                                list += siteId.ToString() + ",";
                            }
                        }
                    }

                    List<SiteReaction> siteDislikesList = new List<SiteReaction>();

                    startDislikes.ToList().ForEach((Dislike dislike) =>
                    {
                        // Dislike rows in either default state are skipped. Every other state is
                        // uploaded as reaction type 2: BoolTrue with an empty method, anything
                        // else with "delete".
                        if (dislike.State != (int)JsonBoolean.BoolDefaultReverse && dislike.State != (int)JsonBoolean.BoolDefault)
                        {
                            int siteId = dislike.SiteId;
                            if (siteId < 0)
                            {
                                Site siteTemp = SiteList.GetSite(siteId);
                                if (siteTemp != null)
                                {
                                    siteId = siteTemp.Previous;
                                }
                            }

                            if (siteId > 0)
                            {
                                siteDislikesList.Add(new SiteReaction
                                {
                                    SiteId = siteId,
                                    Method = dislike.State == (int)JsonBoolean.BoolTrue ? string.Empty : "delete",
                                    ReactionTypeId = 2
                                });
                            }
                        }
                    });

                    List<PostData> favouritePost = new List<PostData> { new PostData(PostDataKeys.FavDate, favDate), new PostData(PostDataKeys.List, list) };

                    favouritePost.PostAccountId();

                    // The posts run on a background task so the network calls stay off the main
                    // thread that built the payload.
                    Task.Run(() => {
                        var favouritesXml = Downloader.PostToString(WikiSettings.UrlHeader + WikiApiEndpoints.SiteReactions.AccountFavourites, favouritePost, null, true);

                        if (accountId != User.AccountId)
                        {
                            // When the account changed during the request, the reply is dropped.
                            // No merge happens, success stays false, and the site list is rebuilt
                            // from the stored tables.
                            favouritesXml = null;
                        }

                        bool hasRebuildSiteList = false;
                        //<ok>
                        if (favouritesXml != null && favouritesXml.StartsWith("<ok>") && favouritesXml.EndsWith("</ok>"))
                        {
                            PostData siteDislikesArg = new PostData(PostDataKeys.SiteAndReactions, JsonSerializer.Serialize(siteDislikesList, GenericJsonSerializerOptions.GetOptions));
                            PostData reactionTypeArg = new PostData(PostDataKeys.ReactionTypeId, 2);

                            var writeReactionPostData = new List<PostData> { new PostData(PostDataKeys.Email, Encode.Base64Encode(User.MyEmail)) };
                            writeReactionPostData.PostAccountId();

                            // The copy is taken before either argument is added. The upload then
                            // carries email, account and reactions, while the read-back carries
                            // email, account and reaction type 2.
                            List<PostData> dislikeCheckPostData = new List<PostData>(writeReactionPostData);

                            writeReactionPostData.Add(siteDislikesArg);
                            dislikeCheckPostData.Add(reactionTypeArg);

                            var writeReactionReply = Downloader.PostToString(WikiSettings.UrlHeader + WikiApiEndpoints.SiteReactions.BulkUploadCampsiteReactions, writeReactionPostData, null, true);

                            // The read-back is sent whatever the upload replied, so it reflects
                            // the server's dislikes after the write.
                            var dislikeCheckReply = Downloader.PostToString(WikiSettings.UrlHeader + WikiApiEndpoints.SiteReactions.GetCampsitesByReaction, dislikeCheckPostData, null, true);

                            // success becomes true once both replies are received, before and
                            // whatever the JSON processing below does.
                            success = true;

                            Downloader.ProcessJsonCustom<List<SiteReactionResponseDataContract>>(writeReactionReply, (reactionResults) =>
                            {
                                Downloader.ProcessJsonCustom<List<string>>(dislikeCheckReply, getDislikeData =>
                                {
                                    // A reply without a list element is treated as no server
                                    // likes. Every local like is then reset and deleted.
                                    var listLikesStr = favouritesXml.GetXMLString("list");
                                    if (listLikesStr == null)
                                    {
                                        listLikesStr = "";
                                    }

                                    OrderedList<Favourite> currentLikeList = null;
                                    OrderedList<Dislike> currentDislikeList = null;

                                    Database.Favourites.Open(() => {
                                        Database.Dislikes.Open(() => {
                                            List<Favourite> newLikes = new List<Favourite>();
                                            // A site in both server sets is dropped from both. For
                                            // example, likes "3,5" and dislikes ["5","9"] give new
                                            // likes {3} and new dislikes {9}.
                                            var listLikesIntList = listLikesStr.Split(new[] { "," }, System.StringSplitOptions.RemoveEmptyEntries).Select(x => x.ToInt()).ToList();
                                            var getDislikeIntList = getDislikeData.Select(x => x.ToInt()).ToList();

                                            foreach (int x in listLikesIntList)
                                            {
                                                if (!getDislikeIntList.Contains(x))
                                                {
                                                    newLikes.Add(new Favourite() { SiteId = x, State = (int)JsonBoolean.BoolTrue, UserId = User.AccountId });
                                                }
                                            }

                                            var newDislikes = new List<Dislike>();
                                            foreach (int x in getDislikeIntList)
                                            {
                                                if (!listLikesIntList.Contains(x))
                                                {
                                                    newDislikes.Add(new Dislike() { SiteId = x, State = (int)JsonBoolean.BoolTrue, UserId = User.AccountId });
                                                }
                                            }

                                            currentLikeList = Database.Favourites.GetFavourites();

                                            newLikes.ForEach(l =>
                                            {
                                                // Server likes not already held locally are added to
                                                // the working list only; they reach the store
                                                // through UpdateFavourite below.
                                                if (!currentLikeList.ToList().Any(c => c.SiteId == l.SiteId))
                                                {
                                                    currentLikeList.Add(l);
                                                }
                                            });

                                            currentDislikeList = Database.Dislikes.GetDislikes();

                                            newDislikes.ForEach(d =>
                                            {
                                                if (!currentDislikeList.ToList().Any(c => c.SiteId == d.SiteId))
                                                {
                                                    currentDislikeList.Add(d);
                                                }
                                            });

                                            // The loop runs over a copy because Remove changes
                                            // currentLikeList. Rows missing from the server set
                                            // become BoolDefault, and any row whose State is then
                                            // zero or below is deleted from the store and the
                                            // list.
                                            foreach (Favourite like in currentLikeList.ToList())
                                            {
                                                if (!newLikes.Any(c => c.SiteId == like.SiteId))
                                                {
                                                    like.State = (int)JsonBoolean.BoolDefault;
                                                }

                                                if (like.State <= 0)
                                                {
                                                    Database.Favourites.Delete(like.SiteId);
                                                    currentLikeList.Remove(like.SiteId);
                                                }
                                            }

                                            // Likes still in state BoolTrue are now confirmed by
                                            // the server and are saved as BoolDefaultReverse, so
                                            // they no longer count as pending.
                                            foreach (var like in currentLikeList.ToList())
                                            {
                                                if (like.State == (int)JsonBoolean.BoolTrue)
                                                {
                                                    like.State = (int)JsonBoolean.BoolDefaultReverse;
                                                    Database.Favourites.UpdateFavourite(like);
                                                }
                                            }

                                            // Same reset-and-delete pass as for likes, using the
                                            // server's dislike set.
                                            foreach (Dislike dislike in currentDislikeList.ToList())
                                            {
                                                if (!newDislikes.Any(c => c.SiteId == dislike.SiteId))
                                                {
                                                    dislike.State = (int)JsonBoolean.BoolDefault;
                                                }

                                                if (dislike.State <= 0)
                                                {
                                                    Database.Dislikes.Delete(dislike.SiteId);
                                                    currentDislikeList.Remove(dislike.SiteId);
                                                }
                                            }

                                            // Confirmed dislikes are marked BoolDefaultReverse and
                                            // saved, as likes are above.
                                            foreach (var dislike in currentDislikeList.ToList())
                                            {
                                                if (dislike.State == (int)JsonBoolean.BoolTrue)
                                                {
                                                    dislike.State = (int)JsonBoolean.BoolDefaultReverse;
                                                    Database.Dislikes.UpdateDislike(dislike);
                                                }
                                            }

                                            // The lists are read again from the store so the
                                            // rebuild shows what was saved, not the working
                                            // copies.
                                            currentLikeList = Database.Favourites.GetFavourites();
                                            currentDislikeList = Database.Dislikes.GetDislikes();
                                        });

                                        // The flag tells the final main-thread block that the
                                        // rebuild has already been requested.
                                        hasRebuildSiteList = true;
                                        RebuildSiteList(currentLikeList, currentDislikeList);
                                    });
                                }, null);
                            }, (fail) => { });
                        }

                        // Runs whether or not the merge happened. It rebuilds from the store if
                        // needed, clears Uploading, refreshes the waiting-upload views and reports
                        // success.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (!hasRebuildSiteList)
                            {
                                RebuildSiteList(null, null);
                            }

                            Uploading = false;

                            WaitingUploadsView.Current?.UpdateViewModel(16);
                            HomePage.Current?.UpdateWaiting();

                            callback(success);
                        });
                    });
                });
            });
        }

        /// <summary>
        /// Either list may be null, in which case it is read from its store. The assignment then
        /// runs on the main thread: each site with a positive SafeId takes the stored State, or 0
        /// when there is no row. Sites whose SafeId is zero or negative are left unchanged, and
        /// BuildList runs once after the loop.
        /// </summary>
        public static void RebuildSiteList(OrderedList<Favourite> currentLikeList, OrderedList<Dislike> currentDislikeList)
        {
            if(currentLikeList == null)
            {
                Database.Favourites.Open(() => {
                    currentLikeList = Database.Favourites.GetFavourites();
                });
            }

            if(currentDislikeList == null)
            {
                Database.Dislikes.Open(() => {
                    currentDislikeList = Database.Dislikes.GetDislikes();
                });
            }

            Device.BeginInvokeOnMainThread(() => {
                for (int i = 0; i < SiteList.All.Count; i++)
                {
                    Site site = SiteList.All[i];
                    int siteId = site.SafeId;
                    if (siteId > 0)
                    {
                        // Contains and Find look rows up by site id, so each site gets at most one
                        // favourite state and one dislike state.
                        if (currentLikeList.Contains(siteId))
                        {
                            Favourite like = currentLikeList.Find(siteId);

                            site.Favourite = like.State;
                        }
                        else
                        {
                            site.Favourite = 0;
                        }

                        if (currentDislikeList.Contains(siteId))
                        {
                            Dislike dislike = currentDislikeList.Find(siteId);

                            site.Dislike = dislike.State;
                        }
                        else
                        {
                            site.Dislike = 0;
                        }

                        site.UpdateFavouriteState();
                        site.UpdateDislikeState();
                    }
                }

                SiteList.BuildList();
            });
        }
    }
}
