/*
 * One reaction on a marker holds the reaction type id, the creator, a nullable creation time, and
 * the reaction and marker names.
 */
using System;

namespace BravaLin.Entities
{
    public class MarkerReactionEntity
    {
        public long MarkerId { get; set; }
        public int ReactionTypeId { get; set; }
        public long CreatedBy { get; set; }
        public DateTime? DateCreated { get; set; }
        public string ReactionName { get; set; }
        public string MarkerName { get; set; }
    }
}
