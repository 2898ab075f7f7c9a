/*
 * Downloads offline content for each region marked Offline, one page at a time, and stores it
 * locally. Update runs on a worker thread and, for each such region, posts the saved resume
 * positions for accounts, comments, prices and photos. The response is an XML part followed by a
 * binary file section. The XML rows go into the content database, the new positions are saved to
 * Settings for the next page, and the files are written into the region's file database. Updating
 * and CurrentRegion are shared state that callers can read while the work runs, and the callback
 * fires on the main thread when it ends.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Xml;
using BravaLin.Common.Constants;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Views.MainMenu;
using Xamarin.Forms;

namespace BravaLin.Models.Wiki
{
    public static class OfflineContentUpdater
    {
        public static bool WifiOnly { get; private set; }
        /// <summary>
        /// Guards against overlapping runs: set before the worker starts and cleared on the main
        /// thread just before the callback.
        /// </summary>
        public static bool Updating { get; private set; }

        /// <summary>
        /// The region whose pages are being fetched; reset to null when a run ends.
        /// </summary>
        public static Region CurrentRegion { get; private set; }

        public static void SetWifiOnly(bool wifiOnly, bool save)
        {
            WifiOnly = wifiOnly;
            // When save is true the flag is persisted as 1 or 0 under "wifiOnly" and committed at
            // once; otherwise only the in-memory value changes.
            if (save)
            {
                Settings.Set("wifiOnly", WifiOnly ? 1 : 0);
                Settings.Commit();
            }
        }

        public static void Update(Action<bool> callback)
        {
            // A second call while a run is in progress does not queue: its callback is invoked
            // straight away with true on the calling thread, and only the running update goes on.
            if (Updating)
            {
                callback?.Invoke(true);
                return;
            }
            Updating = true;
            // The task is not awaited; completion is reported only through the callback.
            _ = Task.Run(delegate
            {
                try
                {
                // success is declared outside the region loop, so once any page fails the while
                // condition is false for every remaining region; those regions are skipped but
                // still passed to RefreshIfSynced below.
                var success = true;
                // The account position has no region suffix, so it is read once and carried from
                // one region's loop into the next.
                var aStart = Settings.GetInt("aStart", 0);
                foreach (Region region in Region.List)
                {
                    CurrentRegion = region;
                    // Each region resumes from its own saved comment, price and photo positions; a
                    // missing key gives 0.
                    var cStart = Settings.GetInt("cStart" + region.Id, 0);
                    var pStart = Settings.GetInt("pStart" + region.Id, 0);
                    var iStart = Settings.GetInt("iStart" + region.Id, 0);
                    // Paging continues while the region is offline-enabled, the last page
                    // succeeded and at least one position is still non-negative; a -1 taken from
                    // the ends element marks that list as finished.
                    while (region.Offline && success && (cStart >= 0 || pStart >= 0 || iStart >= 0 || aStart >= 0))
                    {
                        // Failure is assumed until the response passes the checks below; the -1
                        // defaults mean a failed page also ends the loop, since they become the
                        // next start values.
                        success = false;
                        var aEnd = -1;
                        var cEnd = -1;
                        var pEnd = -1;
                        var iEnd = -1;
                        var postData = new List<PostData>
                        {
                            new PostData(PostDataKeys.DeviceId, User.DeviceId),
                            new PostData(PostDataKeys.Region, region.Id),
                            new PostData(PostDataKeys.AStart, aStart),
                            new PostData(PostDataKeys.CStart, cStart),
                            new PostData(PostDataKeys.PStart, pStart),
                            new PostData(PostDataKeys.IStart, iStart)
                        };
                        ByteBuffer buffer = Downloader.PostToBuffer(WikiSettings.UrlHeader + WikiApiEndpoints.Sites.GetContentList, postData, null);
                        // A response is accepted only if it begins with an XML declaration and
                        // ends with the closing data tag, which rejects a download cut short.
                        if (buffer != null && buffer.ToString(0, 5) == "<?xml" && buffer.ToString(buffer.Length - 7, 7) == "</data>")
                        {
                            // The ends element must come before the closing content tag, and the
                            // data section must follow that tag; if any of the three markers is
                            // missing, dataStart stays -1 and the page counts as failed.
                            var endsPos = buffer.IndexOf("<ends ", 0);
                            var contentPos = endsPos != -1 ? buffer.IndexOf("</content>", endsPos) : -1;
                            var dataStart = contentPos != -1 ? buffer.IndexOf("<data>", contentPos) : -1;
                            if (dataStart != -1)
                            {
                                success = true;
                                var commentCount = 0;
                                var priceCount = 0;
                                var thumbCount = 0;
                                // Only the bytes up to and including the closing content tag
                                // become text for the XML reader; the binary section is read
                                // straight from the buffer later.
                                var content = buffer.ToString(0, contentPos + "</content>".Length);
                                content = content.CleanXMLContent();
                                // aEnd through iEnd are assigned inside this delegate and read
                                // after OpenContent returns.
                                Database.OpenContent(true, delegate
                                {
                                    var reader = XmlReader.Create(new System.IO.StringReader(content));
                                    while (reader.Read())
                                    {
                                        if (reader.NodeType == XmlNodeType.Element)
                                        {
                                            // Each element name selects a row type, and rows are
                                            // inserted or replaced by id; other element names are
                                            // ignored.
                                            if (reader.Name == "a")
                                            {
                                                var account = new Account
                                                {
                                                    Id = reader.GetAttribute("id").ToInt(),
                                                    Name = reader.GetAttribute("na")
                                                };
                                                Database.Accounts.InsertOrReplace(account);
                                            }
                                            else if (reader.Name == "c")
                                            {
                                                var comment = new SiteComment
                                                {
                                                    Id = reader.GetAttribute("id").ToInt(),
                                                    SiteId = reader.GetAttribute("si").ToInt(),
                                                    Time = reader.GetAttribute("ti").ToInt(),
                                                    UserId = reader.GetAttribute("us").ToInt(),
                                                    Text = reader.GetAttribute("tx")
                                                };
                                                Database.Comments.InsertOrReplace(comment);
                                                commentCount++;
                                            }
                                            else if (reader.Name == "p")
                                            {
                                                var price = new SitePrice
                                                {
                                                    Id = reader.GetAttribute("id").ToInt(),
                                                    SiteId = reader.GetAttribute("si").ToInt(),
                                                    Time = reader.GetAttribute("ti").ToInt(),
                                                    UserId = reader.GetAttribute("us").ToInt(),
                                                    Text = reader.GetAttribute("tx"),
                                                    Value = reader.GetAttribute("pr").ToInt()
                                                };
                                                Database.Prices.InsertOrReplace(price);
                                                priceCount++;
                                            }
                                            else if (reader.Name == "i")
                                            {
                                                var photo = new SitePhoto
                                                {
                                                    Id = reader.GetAttribute("id").ToInt(),
                                                    SiteId = reader.GetAttribute("si").ToInt(),
                                                    Time = reader.GetAttribute("ti").ToInt(),
                                                    UserId = reader.GetAttribute("us").ToInt(),
                                                    File = reader.GetAttribute("fi"),
                                                    Text = reader.GetAttribute("tx")
                                                };
                                                Database.Photos.InsertOrReplace(photo);
                                                thumbCount++;
                                            }
                                            else if (reader.Name == "ends")
                                            {
                                                aEnd = reader.GetAttribute("a").ToInt();
                                                cEnd = reader.GetAttribute("c").ToInt();
                                                pEnd = reader.GetAttribute("p").ToInt();
                                                iEnd = reader.GetAttribute("i").ToInt();
                                                // When comments, prices and photos are all finished
                                                // (-1), the region is stamped as synced now, both in
                                                // memory and in Settings; the account position plays
                                                // no part.
                                                if (cEnd == -1 && pEnd == -1 && iEnd == -1)
                                                {
                                                    region.SyncTime = Time.NowUTC;
                                                    Settings.Set("syncTime" + region.Id, Time.NowUTC);
                                                }
                                            }
                                        }
                                    }
                                });
                                // Only positive positions are saved, so a finished list (-1)
                                // leaves its last saved position in Settings for the next Update
                                // call, while the local start value still becomes -1 below.
                                if (aEnd > 0)
                                {
                                    Settings.Set("aStart", aEnd);
                                }
                                if (cEnd > 0)
                                {
                                    Settings.Set("cStart" + region.Id, cEnd);
                                }
                                if (pEnd > 0)
                                {
                                    Settings.Set("pStart" + region.Id, pEnd);
                                }
                                if (iEnd > 0)
                                {
                                    Settings.Set("iStart" + region.Id, iEnd);
                                }
                                // One commit covers the position keys and any sync time set during
                                // parsing.
                                Settings.Commit();
                                content = null;
                                var db = FileDB.GetFileDB(region.FileDBName);
                                db.Open(true, delegate
                                {
                                    // Each record is a one-element name length, the file name, a
                                    // four-byte data length and the data. For example, a record at
                                    // pos 100 with name length 9 has its name at 101–109, its
                                    // length at 110–113 and data from 114; with 500 bytes of data
                                    // the next record starts at 614.
                                    var pos = dataStart + "<data>".Length;
                                    var end = buffer.Length - "</data>".Length;
                                    while (pos < end)
                                    {
                                        var nameLength = buffer[pos];
                                        pos++;
                                        var filename = buffer.ToString(pos, nameLength);
                                        pos += nameLength;
                                        var dataLength = buffer.ToInt32(pos);
                                        pos += 4;
                                        var data = buffer.ToByteArray(pos, dataLength);
                                        pos += dataLength;
                                        // A record whose data would run past the closing data tag
                                        // is not written, and pos then exceeds end, so the loop
                                        // stops.
                                        if (pos <= end)
                                        {
                                            db.WriteManyFiles(filename, data);
                                        }
                                    }
                                });
                                // The row counts from this page are added to the region's totals
                                // in SiteContentView.
                                SiteContentView.AddToRegionCount(region, commentCount, priceCount, thumbCount);
                            }
                        }
                        // Ends become the next page's starts; after a failed page they are all -1.
                        aStart = aEnd;
                        cStart = cEnd;
                        pStart = pEnd;
                        iStart = iEnd;
                    }
                    // Called for every region, including those skipped because they are not
                    // offline or because an earlier page failed.
                    SiteContentView.RefreshIfSynced(region);
                }
                }
                finally
                {
                // The finally block clears the shared state even if the download or parsing
                // throws; the callback still receives true in that case.
                CurrentRegion = null;
                Device.BeginInvokeOnMainThread(delegate
                  {
                      // Updating is cleared just before the callback, so an Update call made from
                      // the callback starts a fresh run.
                      Updating = false;
                      callback?.Invoke(true);
                  });
                }
            });
        }
    }
}
