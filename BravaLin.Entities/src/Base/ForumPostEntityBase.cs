/*
 * Holds one forum post as plain get/set properties with no logic. ForumId is a long while Id is a
 * string, so the two identifier kinds cannot be used in place of each other without converting.
 */
using System;

namespace BravaLin.Entities.Base
{
    public class ForumPostEntityBase
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Post { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsLocked { get; set; }
        public long SequenceNumber { get; set; }
        public long ForumId { get; set; }
        public long CreatedBy { get; set; }
        public DateTimeOffset DateCreated { get; set; }
        public long? LastModifiedBy { get; set; }
        public DateTimeOffset? DateLastModified { get; set; }
        public DateTimeOffset? LatestCommentDate { get; set; }
        public DateTimeOffset? LatestInfoDate { get; set; }
    }
}
