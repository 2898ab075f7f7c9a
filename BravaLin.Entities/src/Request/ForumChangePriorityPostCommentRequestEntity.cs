/*
 * User request that sets an integer priority Value on one forum post comment, identified by its
 * string CommentId.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumChangePriorityPostCommentRequestEntity : UserRequestEntityBase
    {
        public ForumChangePriorityPostCommentRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int Value { get; set; }
        public string CommentId { get; set; }
    }
}
