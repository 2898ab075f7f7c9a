/*
 * Forum read response holding a post list, an account list, one current post, a follow flag for
 * that post and a MorePosts flag.
 */
using System.Collections.Generic;

namespace BravaLin.Entities.Response
{
    public class ForumFetchPostsResponseEntity : IEntity
    {
        /// <summary>
        /// Both lists here start null until assigned.
        /// </summary>
        public List<AccountEntity> Users { get; set; }
        public List<ForumReadPostEntity> Posts { get; set; }
        public ForumReadPostEntity CurrentPost { get; set; }
        public bool IsCurrentPostFollowing { get; set; }
        public bool MorePosts { get; set; }
    }
}
