/*
 * User request carrying the integer marker id and a description for a new photo on that marker.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerPhotoAddRequestEntity : UserRequestEntityBase
    {
        public MarkerPhotoAddRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int MarkerId { get; set; }
        public string Description { get; set; }
    }
}
