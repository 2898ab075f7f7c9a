/*
 * One ban record tied to a MarkerId, holding a ban account type id, a reason, an update time and
 * an IsRead flag.
 */
using System;

namespace BravaLin.Entities
{
    public class MarkerBanItemEntity
    {
        public long MarkerBannedAccountTypeId { get; set; }
        public long MarkerId { get; set; }
        public string Reason { get; set; }
        public DateTimeOffset DateUpdated { get; set; }
        public bool IsRead { get; set; }
    }
}
