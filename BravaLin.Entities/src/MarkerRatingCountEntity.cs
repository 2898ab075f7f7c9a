/*
 * Pairs a Rating value with a nullable Count that can be null rather than zero.
 */
namespace BravaLin.Entities
{
    public class MarkerRatingCountEntity
    {
        public int Rating { get; set; }
        public int? Count { get; set; }
    }
}
