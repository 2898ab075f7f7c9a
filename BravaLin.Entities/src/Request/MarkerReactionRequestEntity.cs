/*
 * Single-reaction request that can only be built from an existing user request and adds one
 * reaction type id, default 0.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerReactionRequestEntity : UserRequestEntityBase
    {
        public MarkerReactionRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public long ReactionTypeId { get; set; }
    }
}
