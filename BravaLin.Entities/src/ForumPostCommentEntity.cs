/*
 * Extends ForumPostCommentEntityBase with a User, long comment, Ups and Downs counts, and details
 * of the replied comment and of its post.
 */
using BravaLin.Entities.Base;

namespace BravaLin.Entities
{
    public class ForumPostCommentEntity : ForumPostCommentEntityBase
    {
        public UserAccountEntity User { get; set; }

        public long CommentCount { get; set; }

        public long Ups { get; set; }

        public long Downs { get; set; }

        /// <summary>
        /// It is declared as the base type, so only base members are reachable here without a cast.
        /// </summary>
        public ForumPostCommentEntityBase RepliedCommentDetails { get; set; }

        public ForumPostEntityBase ForumPostDetails { get; set; }

    }
}
