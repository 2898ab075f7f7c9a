/*
 * User request that names one forum post comment, by its string CommentId, for deletion.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumDeletePostCommentRequestEntity : UserRequestEntityBase
    {
        public ForumDeletePostCommentRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string CommentId { get; set; }
    }
}
