/*
 * Synchronises the local site list with the server in pages, then uploads pending filter settings.
 * Update runs on a worker thread and loops: each pass posts the last saved sites time, decodes the
 * response and, inside the main sites database, applies site, detail, rating, deletion and closure
 * elements to the in-memory SiteList and the database. The sites element carries the next time
 * cursor and whether more pages follow. The cursor is saved to Settings when the closing sites tag
 * is reached, and the next pass reads it back. When the loop ends, the list is rebuilt on the main
 * thread if any page was parsed, and the callback receives the last page's success.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using BravaLin.Common.Constants;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using Xamarin.Forms;

namespace BravaLin.Models.Wiki
{
    public static class SiteListUpdater
    {
        /// <summary>
        /// Set only when a short response has the fail form; Update never clears it, so it keeps
        /// the last such message.
        /// </summary>
        public static string FailMessage;
        /// <summary>
        /// When true, every page request carries the init-list flag.
        /// </summary>
        public static bool GetInitList = false;

        public static void Update(Action<bool> callback)
        {
            // Counts pages that reached the XML parser; a nonzero count triggers a list rebuild at
            // the end, even when the last page failed.
            var loopCount = 0;
            _ = Task.Run(delegate
                {
                    var success = true;
                    var more = true;
                    // Both flags are reset at the top of each pass, so only a page that reaches
                    // the closing sites tag with more set to 1 leads to another pass.
                    while (success && more)
                    {
                        success = false;
                        more = false;
                        // The cursor is read from Settings on each pass, so the value saved by the
                        // previous page is what the next request sends; a missing key sends 0.
                        var lastSitesTime = Settings.GetInt("lastSitesTime", 0);
                        var postData = new List<PostData>
                        {
                            new PostData(PostDataKeys.LastTime, lastSitesTime),
                            new PostData(PostDataKeys.DeviceId, User.DeviceId)
                        };
                        // The user id is sent only for a signed-in account (id above 0).
                        if (User.AccountId > 0)
                        {
                            postData.Add(new PostData(PostDataKeys.UserId, User.AccountId));
                        }
                        if (GetInitList)
                        {
                            postData.Add(new PostData(PostDataKeys.InitList, 1));
                        }
                        // Reset so that only a lastTime from this page's sites element is saved; 0
                        // counts as nothing to save.
                        lastSitesTime = 0;
                        ByteBuffer buffer = Downloader.PostToBuffer(WikiSettings.UrlHeader + WikiApiEndpoints.Sites.GetSitesList, postData);
                        if (buffer != null)
                        {
                            // Responses under 30 bytes are treated as a possible fail message
                            // rather than data; they leave success false, which ends the loop.
                            if (buffer.Length < 30)
                            {
                                var content = Encoding.UTF8.GetString(buffer.Buffer, 0, buffer.Length);
                                if (content.StartsWith("<fail>") && content.EndsWith("</fail>"))
                                {
                                    // Strips the 6-character opening tag and the 7-character
                                    // closing tag: "<fail>busy</fail>" has length 17, giving
                                    // Substring(6, 4) = "busy".
                                    FailMessage = content.Substring(6, content.Length - 13);
                                }
                            }
                            else
                            {
                                // The payload is decoded in place before it is read as UTF-8 text;
                                // the buffer reference is then dropped.
                                Encode.DecodeData(buffer.Buffer, buffer.Length);
                                var xml = Encoding.UTF8.GetString(buffer.Buffer, 0, buffer.Length);
                                buffer = null;
                                // A decoded page that does not start with an XML declaration
                                // leaves success false and is not counted.
                                if (xml.StartsWith("<?xml"))
                                {
                                    Database.OpenSitesForMain(true, delegate
                                        {
                                            // ClearAllClosedSites runs at the start of every page,
                                            // before that page's closeInfo elements are applied.
                                            SiteList.ClearAllClosedSites();
                                            var reader = XmlReader.Create(new System.IO.StringReader(xml));
                                            try
                                            {
                                            while (reader.Read())
                                            {
                                                if (reader.NodeType == XmlNodeType.Element)
                                                {
                                                    if (reader.Name == "site")
                                                    {
                                                        // Known sites are updated in place; an unknown id
                                                        // creates a new site, which is inserted into the
                                                        // database rather than updated.
                                                        var siteId = reader.GetAttribute("id").ToInt();
                                                        var insert = false;
                                                        var site = SiteList.GetSite(siteId);
                                                        if (site == null)
                                                        {
                                                            insert = true;
                                                            site = SiteList.NewSite(siteId);
                                                        }
                                                        site.Previous = reader.GetAttribute("prev").ToInt();
                                                        site.Coords.Lati6 = reader.GetAttribute("lat").ToInt();
                                                        site.Coords.Lngi6 = reader.GetAttribute("lng").ToInt();
                                                        site.Name = reader.GetAttribute("name");
                                                        site.Region = reader.GetAttribute("state").ToInt();
                                                        site.Type = SiteType.List.Find(reader.GetAttribute("type").ToInt());
                                                        site.Facility = reader.GetAttribute("fac").ToInt();
                                                        site.Flags = reader.GetAttribute("flag").ToInt();
                                                        site.Extras = reader.GetAttribute("extra").ToInt();
                                                        site.Score = reader.GetAttribute("score").ToInt();
                                                        site.Ratings = reader.GetAttribute("rats").ToInt();
                                                        site.CampSiteSeoLink = reader.GetAttribute("campsitelink");
                                                        // Distances are recomputed after the coordinates are
                                                        // set and before the site is saved.
                                                        site.UpdateDistances();
                                                        if (insert)
                                                        {
                                                            Database.Sites.InsertSite(site);
                                                        }
                                                        else
                                                        {
                                                            Database.Sites.UpdateSiteFull(site);
                                                        }
                                                    }
                                                    else if (reader.Name == "info")
                                                    {
                                                        var detail = new SiteDetail
                                                        {
                                                            SiteId = reader.GetAttribute("site").ToInt(),
                                                            Type = reader.GetAttribute("type").ToInt(),
                                                            Text = reader.GetAttribute("text")
                                                        };
                                                        // An empty text removes the stored detail of that
                                                        // type for the site; any other text is inserted.
                                                        if (detail.Text.Length > 0)
                                                        {
                                                            Database.Details.InsertDetail(detail);
                                                        }
                                                        else
                                                        {
                                                            Database.Details.DeleteDetail(detail.SiteId, detail.Type);
                                                        }
                                                    }
                                                    else if (reader.Name == "rate")
                                                    {
                                                        var site = SiteList.GetSite(reader.GetAttribute("id").ToInt());
                                                        if (site != null)
                                                        {
                                                            // Only the bits under HAS_FLAGS come from the
                                                            // server, and bits under OTHER_FLAGS keep their
                                                            // local values; ratings for sites not in memory are
                                                            // ignored.
                                                            site.Extras = (site.Extras & SiteExtras.OTHER_FLAGS) | (reader.GetAttribute("extra").ToInt() & SiteExtras.HAS_FLAGS);
                                                            site.Score = reader.GetAttribute("score").ToInt();
                                                            site.Ratings = reader.GetAttribute("rats").ToInt();
                                                            Database.Sites.UpdateSiteRatings(site);
                                                        }
                                                    }
                                                    else if (reader.Name == "del")
                                                    {
                                                        // The site is removed from memory only if it is
                                                        // loaded, but its database row and details are
                                                        // deleted in every case.
                                                        var siteId = reader.GetAttribute("id").ToInt();
                                                        Site site = SiteList.GetSite(siteId);
                                                        if (site != null)
                                                        {
                                                            SiteList.RemoveSite(site.Id);
                                                        }
                                                        Database.Sites.Delete(siteId);
                                                        Database.Details.DeleteDetails(siteId);
                                                    }
                                                    else if (reader.Name == "sites")
                                                    {
                                                        // more is true only when the attribute equals 1;
                                                        // lastTime is held until the closing tag, so it is
                                                        // saved only for a page read to its end.
                                                        more = reader.GetAttribute("more").ToInt() == 1;
                                                        lastSitesTime = reader.GetAttribute("lastTime").ToInt();
                                                    }
                                                    else if (reader.Name == "closeInfo")
                                                    {
                                                        // Closure dates and status are kept as the raw
                                                        // attribute strings and applied only to sites in
                                                        // memory.
                                                        var site = SiteList.GetSite(reader.GetAttribute("site").ToInt());
                                                        if (site != null)
                                                        {
                                                            site.SiteClosedStartDate = reader.GetAttribute("effectivedate");
                                                            site.SiteClosedEndDate = reader.GetAttribute("enddate");
                                                            site.SiteAvailability = reader.GetAttribute("closestatus");
                                                            Database.Sites.UpdateSiteClosureInfo(site);
                                                        }
                                                    }
                                                }
                                                else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "sites")
                                                {
                                                    // Reaching the closing sites tag is what marks the
                                                    // page as successful; the cursor is committed here,
                                                    // before any later page is requested.
                                                    if (lastSitesTime != 0)
                                                    {
                                                        Settings.Set("lastSitesTime", lastSitesTime);
                                                        Settings.Commit();
                                                    }
                                                    success = true;
                                                }
                                            }
                                            }
                                            catch (XmlException)
                                            {
                                                // A page that cannot be parsed ends the read here; success keeps its value.
                                            }
                                        });
                                    // Counted once the page has been parsed, whether or not it
                                    // succeeded.
                                    loopCount++;
                                }
                            }
                        }
                    }
                    // Filter uploads run after the sync loop whatever its outcome, still on the
                    // worker thread.
                    UploadFilterSettings();
                    Device.BeginInvokeOnMainThread(delegate
                    {
                        // The list is rebuilt only if at least one page was parsed.
                        if (loopCount > 0)
                        {
                            SiteList.BuildList();
                        }
                        // The callback receives the success of the last pass only.
                        callback.Invoke(success);
                    });
                });
        }

        /// <summary>
        /// Sends each stored filter setting to the server and removes it from storage only when
        /// that send reports success, so failed ones are sent again on the next Update.
        /// </summary>
        private static void UploadFilterSettings()
        {
            Database.FiltersJson.Load(delegate (List<FilterSettings> settings)
            {
                if (settings.Count > 0)
                {
                    foreach (FilterSettings setting in settings)
                    {
                        Filters.SendSettingsToServer(setting.Json, delegate (bool success)
                        {
                            if (success)
                            {
                                Database.FiltersJson.Remove(setting.Id);
                            }
                        });
                    }
                }
            });
        }
    }
}
