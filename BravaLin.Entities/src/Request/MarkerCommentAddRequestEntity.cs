/*
 * User request adding comment text to the marker given by its integer MarkerId.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerCommentAddRequestEntity : UserRequestEntityBase
    {
        public MarkerCommentAddRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int MarkerId { get; set; }
        public string Comment { get; set; }
    }
}
