using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.Maps;

namespace BravaLin.Models.Planner
{
    /// <summary>
    /// Values of TripEntry.Hide.
    /// </summary>
    public static class TripEntryHideFlags
    {
        public const int Visible = 0;
        public const int Hidden = 1;
    }

    /// <summary>
    /// MapProjectSelected is the Hide bit of a removed entry; All is the Changes mask of a new
    /// place (every field but Hide).
    /// </summary>
    public enum TripEntryHidden
    {
        MapProjectSelected = TripEntryHideFlags.Hidden,
        All = 253
    }

    /// <summary>
    /// One row of a trip: the title, the progress bar, a header, a note or a place. Stored
    /// through TripEntryX.
    /// </summary>
    public class TripEntry
    {
        /// <summary>
        /// Bits of Changes: which fields are waiting to go to the server.
        /// </summary>
        public const int ChangedBelow = 1, ChangedHide = 2, ChangedType = 4, ChangedName = 8, ChangedNotes = 16, ChangedCoords = 32, ChangedIcon = 64, ChangedRoute = 128;

        /// <summary>
        /// Indexed by TripEntryRoute.
        /// </summary>
        public static readonly string[] RoutingNames = { AppResources.Lbl_FollowRoads, "Straight Line", "Skip" };

        public int Id { get; set; }
        public int Changes { get; set; }
        public int Hide { get; set; }
        public int Below { get; set; }
        public TripEntryType Type { get; set; }
        public int SiteLink { get; set; }
        public Location Coords { get; set; } = new Location();
        public PlaceIcon Icon { get; set; } = PlaceIcons.DefaultIcon;
        public TripEntryRoute Routing { get; set; }

        /// <summary>
        /// A day as Time.Day gives it, or 0 for none.
        /// </summary>
        public int Date { get; set; }

        public string Name { get; set; } = "";
        public string Address { get; set; } = "";
        public string Notes { get; set; } = "";
        public SiteStatus SiteAvailability { get; set; }

        /// <summary>
        /// The route line from the previous place, once known; cleared when that place changes.
        /// </summary>
        public MapRoute RouteFromLast { get; set; }

        public double KilometresToNext { get; set; }

        public bool IsHidden => (Hide & TripEntryHideFlags.Hidden) != 0;

        public void ChangeBelow(int below)
        {
            if (Below != below)
            {
                Below = below;
                Changes |= ChangedBelow;
            }
        }

        public void ChangeHide(int hide)
        {
            if (Hide != hide)
            {
                Hide = hide;
                Changes |= ChangedHide;
            }
        }
    }
}
