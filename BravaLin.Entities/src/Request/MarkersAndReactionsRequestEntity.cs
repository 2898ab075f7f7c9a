/*
 * One bulk-reaction entry: marker id, reaction type id and a Method string, with no user fields.
 */
namespace BravaLin.Entities.Request
{
    public class MarkersAndReactionsRequestEntity
    {
        public long MarkerId { get; set; }

        public long ReactionTypeId { get; set; }

        public string Method { get; set; }
    }
}
