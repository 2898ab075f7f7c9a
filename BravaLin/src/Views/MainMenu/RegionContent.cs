/*
 * Holds a wiki region with four counts kept in one array, which the CountIndex constants address
 * and the count properties read.
 */
namespace BravaLin.Views.MainMenu
{
    public class RegionContent
    {
        public RegionContent(BravaLin.Models.Wiki.Region region)
        {
            Region= region;
        }

        public BravaLin.Models.Wiki.Region Region { get; private set; }
        public const int CountIndexComments = 0;
        public const int CountIndexPrices = 1;
        public const int CountIndexThumbs = 2;
        public const int CountIndexPhotos = 3;
        /// <summary>
        /// Four slots, one per CountIndex constant; callers write counts through this array by
        /// index, since the named properties only read.
        /// </summary>
        public int[] Count { get; } = new int[4];
        public bool Loaded { get; set; }
        public int SyncTime { get; set; }

        public int CommentCount => Count[CountIndexComments];
        public int PriceCount => Count[CountIndexPrices];
        public int ThumbCount => Count[CountIndexThumbs];
        public int PhotoCount => Count[CountIndexPhotos];
    }
}
