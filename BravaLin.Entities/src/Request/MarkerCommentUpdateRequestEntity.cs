/*
 * User request replacing the text of one marker comment; MarkerId and CommentId together identify
 * it and Comment holds the new text.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerCommentUpdateRequestEntity : UserRequestEntityBase
    {
        public MarkerCommentUpdateRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int MarkerId { get; set; }
        public string Comment { get; set; }
        public string CommentId { get; set; }
    }
}
