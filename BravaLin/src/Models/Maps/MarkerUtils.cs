using BravaLin.Common.Models;
using BravaLin.Models.Sites;

namespace BravaLin.Models.Maps
{
    /// <summary>
    /// The site pins: one marker type per site type, holding its normal, favourite and dislike
    /// images.
    /// </summary>
    public static class MarkerUtils
    {
        public static OrderedList<SiteType> MarkerTypes => SiteType.List;

        public static object GetPinImage(Site site)
        {
            if (site.Type == null)
                return null;
            if (site.IsFavourite)
                return site.Type.PinFavImage;
            if (site.IsDisliked)
                return site.Type.PinDislikeImage;
            return site.Type.PinImage;
        }
    }
}
