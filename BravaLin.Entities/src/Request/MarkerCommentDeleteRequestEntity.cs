/*
 * User request deleting one marker comment, naming both the integer marker id and the string
 * comment id.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerCommentDeleteRequestEntity : UserRequestEntityBase
    {
        public MarkerCommentDeleteRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int MarkerId { get; set; }
        public string CommentId { get; set; }
    }
}
