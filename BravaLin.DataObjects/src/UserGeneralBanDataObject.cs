/*
 * SQLite row for a general ban on a user, with type, reason, update date and two read flags.
 */
using BravaLin.DataObjects.Base;

namespace BravaLin.DataObjects
{
    public class UserGeneralBanDataObject : DataObjectBase
    {
        public long UserId { get; set; }

        public int BanTypeId { get; set; }

        public string Reason { get; set; }

        public string DateUpdated { get; set; }

        /// <summary>
        /// Both read flags start false on new objects.
        /// </summary>
        public bool IsRead { get; set; } = false;

        public bool IsViewRead { get; set; } = false;
    }
}
