namespace BravaLin.Models.Sites
{
    /// <summary>
    /// The edition's site flags (each id is one bit of its group in Site.FlagArray and of the server's
    /// site list; category 1 is listed first on the filters page, then 2 and 0 under "more").
    /// </summary>
    public static class SiteFlags
    {
        public static void Load()
        {
            if (SiteFlag.List.Count > 0)
                return;
            Add(SiteFlag.Facility, 1, 1, "Toilets", "flag_toilets");
            Add(SiteFlag.Facility, 2, 1, "Showers", "flag_showers");
            Add(SiteFlag.Facility, 4, 1, "Drinking Water", "flag_water");
            Add(SiteFlag.Facility, 8, 1, "Powered Sites", "flag_power");
            Add(SiteFlag.Facility, 16, 2, "Dump Point", "flag_dump");
            Add(SiteFlag.Facility, 32, 2, "Kitchen", "flag_kitchen");
            Add(SiteFlag.Flags, 1, 1, "Dogs Allowed", "flag_dogs");
            Add(SiteFlag.Flags, 2, 0, "Self-Contained Only", "flag_selfcontained");
            Add(SiteFlag.Extras, 256, 1, "Free", "flag_free");
            Add(SiteFlag.Extras, 512, 0, "Wi-Fi", "flag_wifi");
        }

        private static void Add(int group, int id, int category, string name, string file)
        {
            SiteFlag.AddToList(new SiteFlag { Group = group, Id = id, CategoryId = category, Name = name, File = file });
        }
    }
}
