/*
 * Bulk reaction request whose SiteAndReactions list, null until assigned, holds one
 * marker-and-reaction entry per item on top of the copied user fields.
 */
using System.Collections.Generic;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerReactionBulkPostRequestEntity : UserRequestEntityBase
    {
        public MarkerReactionBulkPostRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public List<MarkersAndReactionsRequestEntity> SiteAndReactions { get; set; }
    }
}
