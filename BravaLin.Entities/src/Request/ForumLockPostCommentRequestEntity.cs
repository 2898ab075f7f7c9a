/*
 * User request setting an integer lock Value on one forum post comment, identified by its string
 * CommentId.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumLockPostCommentRequestEntity : UserRequestEntityBase
    {
        public ForumLockPostCommentRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int Value { get; set; }
        public string CommentId { get; set; }
    }
}
