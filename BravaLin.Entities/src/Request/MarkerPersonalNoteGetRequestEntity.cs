/*
 * User request fetching the personal note for the marker given by its long MarkerId.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerPersonalNoteGetRequestEntity : UserRequestEntityBase
    {
        public MarkerPersonalNoteGetRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public long MarkerId { get; set; }
    }
}
