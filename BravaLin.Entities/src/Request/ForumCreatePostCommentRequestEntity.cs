/*
 * User request adding comment text to a forum post, with the post named by its string PostId.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumCreatePostCommentRequestEntity : UserRequestEntityBase
    {
        public ForumCreatePostCommentRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string PostId { get; set; }
        public string Comment { get; set; }
    }
}
