using System.Collections.Generic;

namespace BravaLin.Models.Planner
{
    /// <summary>
    /// An icon a trip place can show; Id indexes the bundled image map/tpp{Id}.png.
    /// </summary>
    public class PlaceIcon
    {
        public int Id { get; }

        public PlaceIcon(int id)
        {
            Id = id;
        }

        public string IconSource => "map/tpp" + Id + ".png";
    }

    /// <summary>
    /// The icons of trip places: 0 is the default, 1 to 32 stand for the site types (bit n of a
    /// type id gives icon n + 1), and the rest are general ones ending with the waypoint (67).
    /// </summary>
    public static class PlaceIcons
    {
        public const int MaxIndex = 67;
        public const int Waypoint = 67;

        public static List<PlaceIcon> IconList { get; } = CreateList();

        public static PlaceIcon DefaultIcon => IconList[0];

        private static List<PlaceIcon> CreateList()
        {
            var list = new List<PlaceIcon>();
            for (int i = 0; i <= MaxIndex; i++) list.Add(new PlaceIcon(i));
            return list;
        }

        /// <summary>
        /// An unknown id gives the default icon.
        /// </summary>
        public static PlaceIcon GetIcon(int id)
        {
            return id >= 0 && id <= MaxIndex ? IconList[id] : DefaultIcon;
        }

        /// <summary>
        /// The icon of a site type id (a single bit): 1 gives icon 1, 2 icon 2, 4 icon 3.
        /// </summary>
        public static PlaceIcon GetIconForSiteType(int typeId)
        {
            for (int bit = 0; bit < 32; bit++)
            {
                if (typeId == 1 << bit) return GetIcon(bit + 1);
            }
            return DefaultIcon;
        }
    }
}
