/*
 * Sixteen fixed regions are built once through the private constructor, so every Region lives in
 * List and is looked up by id or by exact name. Offline and SyncTime keep their defaults until
 * LoadSettings reads them. SetOffline changes Offline in memory and writes the setting only when
 * asked to.
 */
using System.Collections.Generic;
using BravaLin.Models.Core;

namespace BravaLin.Models.Wiki
{
    /// <summary>
    /// The country's regions. Offline (download the region's content) and SyncTime are kept in
    /// the settings "offline" + Id and "syncTime" + Id. Each region keeps its thumbnails in the
    /// FileDB named FileDBName. IsShowing is in Region.Filters.cs.
    /// </summary>
    public partial class Region
    {
        public class RegionList : List<Region>
        {
            /// <summary>
            /// Uses List&lt;T&gt;.Find with a predicate, so an unknown id returns null.
            /// </summary>
            public Region Find(int id) => Find(x => x.Id == id);
        }

        /// <summary>
        /// Ids run 1 to 16, so IsShowing always reads Filters.regions[0]. For example, Id 14 tests
        /// bit 1 &lt;&lt; 14 of that int.
        /// </summary>
        public static readonly RegionList List = new RegionList
        {
            new Region(1, "Northland", "NTL"),
            new Region(2, "Auckland", "AUK"),
            new Region(3, "Waikato", "WKO"),
            new Region(4, "Bay of Plenty", "BOP"),
            new Region(5, "Gisborne", "GIS"),
            new Region(6, "Hawke's Bay", "HKB"),
            new Region(7, "Taranaki", "TKI"),
            new Region(8, "Manawatu-Whanganui", "MWT"),
            new Region(9, "Wellington", "WGN"),
            new Region(10, "Tasman", "TAS"),
            new Region(11, "Nelson", "NSN"),
            new Region(12, "Marlborough", "MBH"),
            new Region(13, "West Coast", "WTC"),
            new Region(14, "Canterbury", "CAN"),
            new Region(15, "Otago", "OTA"),
            new Region(16, "Southland", "STL"),
        };

        public int Id { get; }
        public string Name { get; }
        public string ShortName { get; }
        public string Icon { get; set; }
        public string Phone { get; set; }
        public string FileDBName => "thumbs" + Id;
        public bool Offline { get; private set; }
        public int SyncTime { get; set; }

        private Region(int id, string name, string shortName)
        {
            Id = id;
            Name = name;
            ShortName = shortName;
        }

        public static Region Find(int id) => List.Find(id);

        /// <summary>
        /// The name must match exactly, including case, so "otago" returns null.
        /// </summary>
        public static Region Find(string name) => List.Find(x => x.Name == name);

        /// <summary>
        /// Reads Offline and SyncTime of every region from the settings.
        /// </summary>
        public static void LoadSettings()
        {
            foreach (var region in List)
            {
                // Only a stored 1 makes Offline true. Any other value, or a missing key read as 0,
                // leaves it false.
                region.Offline = Settings.GetInt("offline" + region.Id, 0) == 1;
                region.SyncTime = Settings.GetInt("syncTime" + region.Id, 0);
            }
        }

        public void SetOffline(bool offline, bool save)
        {
            Offline = offline;
            // With save false, the change lasts only until the next LoadSettings, which reads the
            // stored value again.
            if (save)
            {
                Settings.Set("offline" + Id, offline ? 1 : 0);
                Settings.Commit();
            }
        }
    }
}
