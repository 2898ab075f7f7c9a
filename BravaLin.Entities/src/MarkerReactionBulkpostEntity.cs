/*
 * Holds a per-marker outcome: a long MarkerId with a Success flag.
 */
namespace BravaLin.Entities
{
    public class MarkerReactionBulkPostEntity
    {
        public long MarkerId { get; set; }
        public bool Success { get; set; }
    }
}
