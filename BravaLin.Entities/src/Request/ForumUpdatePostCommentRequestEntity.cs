/*
 * User request replacing the text of one forum post comment, identified by its string CommentId,
 * with Comment.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumUpdatePostCommentRequestEntity : UserRequestEntityBase
    {
        public ForumUpdatePostCommentRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string CommentId { get; set; }
        public string Comment { get; set; }
    }
}
