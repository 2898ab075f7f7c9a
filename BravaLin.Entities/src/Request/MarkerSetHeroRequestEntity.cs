/*
 * Sets a marker's hero photo: an int MarkerId plus a string photo id, on top of the user fields
 * copied from the given request.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerSetHeroRequestEntity : UserRequestEntityBase
    {
        public MarkerSetHeroRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public int MarkerId { get; set; }

        public string MarkerPhotoId { get; set; }
    }
}
