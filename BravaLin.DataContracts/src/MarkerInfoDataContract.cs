using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    /// <summary>
    /// Bundles a marker with one page each of its comments, prices and photos, plus its rating
    /// counts. Each paged list has its own has-more flag and current page number, so the lists page
    /// independently of one another.
    /// </summary>
    public class MarkerInfoDataContract
    {
        [JsonPropertyName("MarkerInfo")]
        public MarkerDataContract MarkerInfo { get; set; }

        [JsonPropertyName("RatingCounts")]
        public List<MarkerRatingCountDataContract> RatingCounts { get; set; }

        [JsonPropertyName("Comments")]
        public List<MarkerCommentDataContract> Comments { get; set; }

        [JsonPropertyName("Prices")]
        public List<MarkerPriceDataContract> Prices { get; set; }

        [JsonPropertyName("Photos")]
        public List<MarkerPhotoDataContract> Photos { get; set; }

        /// <summary>
        /// These flags and page numbers are plain JSON booleans and numbers; none of them has
        /// string number handling.
        /// </summary>
        [JsonPropertyName("HasMoreComments")]
        public bool HasMoreComments { get; set; }

        [JsonPropertyName("HasMorePrices")]
        public bool HasMorePrices { get; set; }

        [JsonPropertyName("HasMorePhotos")]
        public bool HasMorePhotos { get; set; }

        [JsonPropertyName("CurrentPageComments")]
        public int CurrentPageComments { get; set; }

        [JsonPropertyName("CurrentPagePrices")]
        public int CurrentPagePrices { get; set; }

        [JsonPropertyName("CurrentPagePhotos")]
        public int CurrentPagePhotos { get; set; }
    }
}
