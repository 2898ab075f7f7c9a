/*
 * Extends ForumPostEntityBase with a User, a long CommentCount, Ups and Downs counts and an
 * IsFollowing flag.
 */
using BravaLin.Entities.Base;

namespace BravaLin.Entities
{
    public class ForumPostEntity : ForumPostEntityBase
    {
        public UserAccountEntity User { get; set; }

        public long CommentCount { get; set; }

        public long Ups { get; set; }

        public long Downs { get; set; }

        public bool IsFollowing { get; set; }

    }
}
