/*
 * User request attaching a personal note's text to the marker given by its long MarkerId.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerPersonalNoteCreateRequestEntity : UserRequestEntityBase
    {
        public MarkerPersonalNoteCreateRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public long MarkerId { get; set; }
        public string Note { get; set; }
    }
}
