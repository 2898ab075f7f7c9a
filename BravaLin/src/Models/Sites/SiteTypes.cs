using Xamarin.Forms;

namespace BravaLin.Models.Sites
{
    /// <summary>
    /// The edition's site types (the type ids are the bits of Filters.types and of the server's
    /// site list).
    /// </summary>
    public static class SiteTypes
    {
        /// <summary>
        /// Fills SiteType.List only once; a second call returns early so no type is added twice.
        /// </summary>
        public static void Load()
        {
            if (SiteType.List.Count > 0)
                return;
            // Each id is one bit of Filters.types, so a new type needs the next free power of two
            // (256).
            Add(1, "Campground", "CAMPGROUND", "Campgrounds", "#FF2D7C31", "Allowing overnight stay, from established camping grounds to road side rest stops.");
            Add(2, "Holiday Park", "HOLIDAY PARK", "Holiday Parks", "#FF1E6FC8", "Commercial park with powered sites, cabins and facilities.");
            Add(4, "Backpacker Hostel", "HOSTEL", "Backpacker Hostels", "#FFDD1528", "Lodging for travellers with dorms or private rooms.");
            Add(8, "Rest Area", "REST AREA", "Rest Areas", "#FF7A5A2B", "A place to stop and rest; overnight stays are not allowed.");
            Add(16, "Point of Interest", "POINT OF INTEREST", "Points of Interest", "#FF8B00C4", "A place someone may find useful or interesting.");
            Add(32, "Visitor Centre", "VISITOR CENTRE", "Visitor Centres", "#FF00A3A3", "Information for travellers about the area.");
            Add(64, "Public Dump Point", "DUMP POINT", "Public Dump Points", "#FFFF4619", "Public dump point not part of a park or campground.");
            Add(128, "Water Point", "WATER", "Water Points", "#FF3B8EEA", "Drinking water to fill up.");
        }

        private static void Add(int id, string name, string shortName, string multi, string color, string desc)
        {
            // Eight-digit hex is ARGB, alpha first, so "#FF" makes the colour fully opaque.
            SiteType.AddToList(new SiteType { Id = id, Name = name, Short = shortName, Multi = multi, Color = Color.FromHex(color), Desc = desc });
        }
    }
}
