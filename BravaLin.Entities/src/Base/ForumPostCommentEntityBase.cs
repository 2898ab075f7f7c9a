/*
 * Holds one comment on a forum post as plain get/set properties with no logic, so any validation
 * or defaulting has to happen in the code that fills or reads it.
 */
using System;

namespace BravaLin.Entities.Base
{
    public class ForumPostCommentEntityBase
    {
        public string Id { get; set; }
        public string ForumPostId { get; set; }
        public string Comment { get; set; }
        public string RepliedToForumPostCommentId { get; set; }
        public bool IsFlagged { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsLocked { get; set; }
        public long SequenceNumber { get; set; }
        public long CreatedBy { get; set; }
        public DateTimeOffset DateCreated { get; set; }
        /// <summary>
        /// Nullable, unlike CreatedBy, so a comment can exist with no modifier recorded.
        /// </summary>
        public long? LastModifiedBy { get; set; }
        public DateTimeOffset? DateLastModified { get; set; }
    }
}
