/*
 * User request setting a reaction, by integer ReactionTypeId, on one marker photo named by marker
 * id and string photo id.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerPhotoSetReactionRequestEntity : UserRequestEntityBase
    {
        public MarkerPhotoSetReactionRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int MarkerId { get; set; }
        public string MarkerPhotoId { get; set; }
        public int ReactionTypeId { get; set; }
    }
}
