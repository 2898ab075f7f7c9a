/*
 * A version number plus one long file time per content file, such as help, GPS, price, policy,
 * guidelines, description and maps.
 */
namespace BravaLin.Entities
{
    public class WelcomeStatsEntity
    {
        public long Version { get; set; }
        public long HelpFileTime { get; set; }
        public long Help2FileTime { get; set; }
        public long GpsFileTime { get; set; }
        public long PriceFileTime { get; set; }
        public long PolicyFileTime { get; set; }
        public long GuidelinesFileTime { get; set; }
        public long DescFileTime { get; set; }
        public long MapsFileTime { get; set; }
    }
}
