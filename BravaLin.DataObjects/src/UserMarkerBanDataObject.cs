/*
 * SQLite row for a ban tying a user to a marker, with account type, reason, update date and read
 * flag.
 */
using System;
using BravaLin.DataObjects.Base;

namespace BravaLin.DataObjects
{
    public class UserMarkerBanDataObject : DataObjectBase
    {
        public Int64 UserId { get; set; }

        public int MarkerBannedAccountTypeId { get; set; }

        public int MarkerId { get; set; }

        public string Reason { get; set; }

        public string DateUpdated { get; set; }

        public bool IsRead { get; set; }
    }
}
