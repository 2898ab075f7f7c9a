/*
 * Holds rating result fields: an int Score and MarkerRatings, a string UserScore and a
 * PreviousRating.
 */
namespace BravaLin.Entities
{
    public class MarkerRatingEntity
    {
        public int Score { get; set; }
        public int MarkerRatings { get; set; }
        public string UserScore { get; set; }
        public int PreviousRating { get; set; }
    }
}
