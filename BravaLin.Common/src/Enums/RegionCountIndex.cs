/*
 * Positions of the comment, price, thumb and photo counts, from 0 to 3.
 */
namespace BravaLin.Common.Enums
{
    public enum RegionCountIndex
    {
        CountIndexComments,
        CountIndexPrices,
        CountIndexThumbs,
        CountIndexPhotos
    }
}
