/*
 * User request replacing the description of one marker photo, named by integer marker id and
 * string photo id.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerPhotoUpdateRequestEntity : UserRequestEntityBase
    {
        public MarkerPhotoUpdateRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int MarkerId { get; set; }
        public string MarkerPhotoId { get; set; }
        public string Description { get; set; }
    }
}
