/*
 * Holds map areas parsed from XML and decides which offline map files to download automatically.
 * Each area has coordinate shapes, download URLs with weights and region ids. Parse fills List and
 * attaches shapes and links to the latest area. When the downloadMaps setting is 1, OnDownloaded
 * checks permissions and gathers offline files off the main thread. It then merges them with a
 * freshly loaded MapLinks on the main thread and queues world files first, then region-matched
 * areas, in AutoDownloadList before starting the download view.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Xml;
using BravaLin.Models.Maps;
using static BravaLin.Models.Maps.MapFiles;
using BravaLin.Models.Wiki;
using BravaLin.Common.Extensions;
using BravaLin.Common.Enums;
using BravaLin.Views.Maps;
using BravaLin.ViewModels;
using Xamarin.Forms;
using BravaLin.Views.MainMenu;

namespace BravaLin.Models.Core
{
    public class MapLinks : XmlFile
    {
        /// <summary>
        /// NoLink is the sort key for files with no link in OnDownloaded; WorldLink marks the world
        /// map area's id.
        /// </summary>
        public const int NoLink = -50;
        public const int WorldLink = -99;

        public List<MapLink> List { get; } = new List<MapLink>();
        /// <summary>
        /// Shared across instances, and set to null when nothing is queued.
        /// </summary>
        public static List<MapFile> AutoDownloadList { get; set; }

        public MapLinks() : base("maps/" + WikiSettings.Code) { }

        public override void Parse(XmlReader reader)
        {
            // Child box, tri and link elements attach to current, so any that come before the
            // first area are ignored.
            List.Clear();
            MapLink current = null;

            try
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name == "area")
                        {
                            current = new MapLink()
                            {
                                Id = reader.GetAttribute("id").ToInt(),
                                Name = reader.GetAttribute("name"),
                                Regions = reader.GetAttribute("regions"),
                                Notes = reader.GetAttribute("notes"),
                                Day = reader.GetAttribute("day").ToInt(),
                                Size = reader.GetAttribute("size").ToInt()
                            };
                            List.Add(current);
                        }
                        if (reader.Name == "box" && current != null)
                            current.Shapes.Add(new CoordinateShapeBox(reader.GetAttribute("minLat").ToDouble(), reader.GetAttribute("maxLat").ToDouble(), reader.GetAttribute("minLng").ToDouble(), reader.GetAttribute("maxLng").ToDouble()));
                        if (reader.Name == "tri" && current != null)
                            current.Shapes.Add(new CoordinateShapeTriangle(reader.GetAttribute("lat1").ToDouble(), reader.GetAttribute("lng1").ToDouble(), reader.GetAttribute("lat2").ToDouble(), reader.GetAttribute("lng2").ToDouble(), reader.GetAttribute("lat3").ToDouble(), reader.GetAttribute("lng3").ToDouble()));
                        // Weights below 1 are raised to 1, which keeps every URL selectable.
                        if (reader.Name == "link" && current != null)
                            current.Urls.Add(new MapLinkUrl() { url = reader.GetAttribute("url"), weight = Math.Max(1, reader.GetAttribute("weight").ToInt()) });
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged with the class name and parsing stops; List keeps the areas
                // read so far.
                var data = new Dictionary<string, string>
                {
                    { "Class", "MapLinks" }
                };
                WikiAppCenter.LogError(e, data);
            }
        }

        /// <summary>
        /// Returns the first area whose name equals name, ignoring case, or null if there is none.
        /// </summary>
        public MapLink GetLink(string name)
        {
            name = name.ToLower();
            for (int i = 0; i < List.Count; i++)
            {
                if (List[i].Name.ToLower() == name)
                    return List[i];
            }
            return null;
        }

        public override void OnDownloaded(bool newFile)
        {
            // Runs only when the downloadMaps setting is 1; a failed permission check clears that
            // setting.
            if (Settings.GetInt("downloadMaps", 0) == 1)
            {
                MapFiles.CheckPermissions(success =>
                {
                    if (success)
                    {
                        // Offline file discovery and link loading run on a pool thread; merging
                        // and queueing run back on the main thread.
                        Task.Run(() =>
                        {
                            // Files are ordered by link id, and unlinked files are keyed as
                            // NoLink.
                            var fileList = new OrderedList<MapFileViewModel>(x => x.MapFile.Link?.Id ?? NoLink);
                            var files = MapController.GetOfflineFileList(true);
                            // A new instance is loaded rather than using this one.
                            var links = new MapLinks();
                            links.Load();
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                MapController.MergeFileLinks(fileList, files, links);

                                AutoDownloadList = new List<MapFile>();
                                // World map files that have urls and are not downloaded or missing go
                                // first.
                                for (int i = 0; i < fileList.Count; i++)
                                {
                                    var file = fileList[i].MapFile;
                                    if (file.Link != null && file.Link.Id == WorldLink && file.Link.Urls.Count > 0)
                                    {
                                        var state = file.GetState(true);
                                        if (state == MapState.NotDownloaded || state == MapState.Missing)
                                            AutoDownloadList.Add(file);
                                    }
                                }

                                // Then come areas with a positive id, urls and regions, queued
                                // when any region is an offline region and the file is not downloaded
                                // or missing. The two loops cover different ids.
                                for (int i = 0; i < fileList.Count; i++)
                                {
                                    var file = fileList[i].MapFile;
                                    if (file.Link != null
                                        && file.Link.Id > 0 && file.Link.Urls.Count > 0 && file.Link.Regions != null)
                                    {
                                        string[] regions = file.Link.Regions.Split(',');
                                        for (int j = 0; j < regions.Length; j++)
                                        {
                                            var regionId = regions[j].ToInt();
                                            // A region counts only if the wiki's region list has
                                            // it with Offline set. Example: regions "3,7" with
                                            // only region 7 offline queue the file at j = 1.
                                            var region = Wiki.Region.List.Find(x => x.Offline && x.Id == regionId);
                                            if (region != null)
                                            {
                                                var state = file.GetState(true);
                                                if (state == MapState.NotDownloaded || state == MapState.Missing)
                                                    AutoDownloadList.Add(file);
                                                // The first offline region decides, so each file is
                                                // checked and queued at most once.
                                                j = regions.Length;
                                                break;
                                            }
                                        }
                                    }
                                }

                                // With nothing queued, the list is reset to null and the setting
                                // is removed, so this check won't run again until downloadMaps is
                                // set again.
                                if (AutoDownloadList.Count == 0)
                                {
                                    AutoDownloadList = null;
                                    Settings.Remove("downloadMaps");
                                    Settings.Commit();
                                    return;
                                }

                                // Reached only when at least one file is queued.
                                OfflineMapsView.StartAutoDownload();
                            });
                        });
                        // Skips the setting removal below, which applies only to a denied
                        // permission.
                        return;
                    }
                    Settings.Remove("downloadMaps");
                    Settings.Commit();
                });
            }
        }

        /// <summary>
        /// One download URL; weight sets its share of picks in GetRandomLink.
        /// </summary>
        public class MapLinkUrl
        {
            public string url;
            public int weight;
        }

        public class MapLink
        {
            public List<CoordinateShape> Shapes { get; } = new List<CoordinateShape>();
            public List<MapLinkUrl> Urls { get; } = new List<MapLinkUrl>();
            public int Id { get; set; }
            public string Name { get; set; }
            public string Notes { get; set; }
            public string Regions { get; set; }
            public int Day { get; set; }
            public int Size { get; set; }
            /// <summary>
            /// Sum of the URL weights; since Parse makes each weight at least 1, the sum is at
            /// least Urls.Count.
            /// </summary>
            public int TotalWeight
            {
                get
                {
                    int weight = 0;
                    foreach (var link in Urls)
                        weight += link.weight;
                    return weight;
                }
            }

            public string GetRandomLink()
            {
                // Picks a URL with a chance proportional to its weight, seeded from Time.NowUTC.
                // Example: weights 1 and 3 give a total of 4; t of 0 returns the first URL, and 1
                // to 3 return the second. With no URLs, Next(0) returns 0, the loop doesn't run
                // and the result is null.
                int t = new Random((int)Time.NowUTC).Next(TotalWeight);
                int weight = 0;
                foreach (var link in Urls)
                {
                    weight += link.weight;
                    if (t < weight)
                        return link.url;
                }
                return null;
            }

            /// <summary>
            /// True if any shape contains coords; an area without shapes returns _default, so
            /// callers choose how shapeless areas count.
            /// </summary>
            public bool Contains(Location coords, bool _default = false)
            {
                if (Shapes.Count > 0)
                {
                    foreach (var shape in Shapes)
                        if (shape.Contains(coords))
                            return true;
                    return false;
                }
                else
                    return _default;
            }
        }
    }
}
