/*
 * Describes a forum by id, name, lock flag and sequence number, with creator and modifier ids and
 * times, a User object, a long PostCount and a nullable LatestInfoDate.
 */
using System;

namespace BravaLin.Entities
{
    public class ForumEntity
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public bool IsLocked { get; set; }
        public long SequenceNumber { get; set; }
        public long CreatedBy { get; set; }
        public DateTimeOffset DateCreated { get; set; }
        /// <summary>
        /// LastModifiedBy and DateLastModified may be null, unlike CreatedBy and DateCreated.
        /// </summary>
        public long? LastModifiedBy { get; set; }
        public DateTimeOffset? DateLastModified { get; set; }
        public UserAccountEntity User { get; set; }
        public long PostCount { get; set; }
        public DateTimeOffset? LatestInfoDate { get; set; }
    }
}
