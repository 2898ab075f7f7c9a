/*
 * Bundles a marker with lists of rating counts, comments, prices and photos, and the last three
 * each have their own HasMore flag and current page number.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class MarkerInfoEntity
    {
        /// <summary>
        /// This nested MarkerEntity is null until assigned, like every list here.
        /// </summary>
        public MarkerEntity MarkerInfo { get; set; }
        public List<MarkerRatingCountEntity> RatingCounts { get; set; }
        public List<MarkerCommentEntity> Comments { get; set; }
        public List<MarkerPriceEntity> Prices { get; set; }
        public List<MarkerPhotoEntity> Photos { get; set; }
        public bool HasMoreComments { get; set; }
        public bool HasMorePrices { get; set; }
        public bool HasMorePhotos { get; set; }
        public int CurrentPageComments { get; set; }
        public int CurrentPagePrices { get; set; }
        public int CurrentPagePhotos { get; set; }
    }
}
