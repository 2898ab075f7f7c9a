/*
 * User request setting a reaction on one marker comment, named by marker id and string comment id,
 * with the reaction given as an int.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerCommentReactionRequestEntity : UserRequestEntityBase
    {
        public MarkerCommentReactionRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int MarkerId { get; set; }
        public string CommentId { get; set; }
        public int ReactionType { get; set; }
    }
}
