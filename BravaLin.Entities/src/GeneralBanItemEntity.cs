/*
 * One ban record holds a long BanTypeId, the Reason text, an update time, and separate IsRead and
 * IsViewRead flags.
 */
using System;

namespace BravaLin.Entities
{
    public class GeneralBanItemEntity
    {
        public long BanTypeId { get; set; }
        public string Reason { get; set; }
        public DateTimeOffset DateUpdated { get; set; }
        public bool IsRead { get; set; }
        public bool IsViewRead { get; set; }
    }
}
