/*
 * User request deleting one marker photo, named by integer marker id and string photo id, with a
 * DeleteHero bool flag.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerPhotoDeleteRequestEntity : UserRequestEntityBase
    {
        public MarkerPhotoDeleteRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int MarkerId { get; set; }
        public string MarkerPhotoId { get; set; }
        public bool DeleteHero { get; set; }
    }
}
