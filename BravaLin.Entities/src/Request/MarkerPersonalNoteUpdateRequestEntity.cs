/*
 * User request replacing a personal note's text, naming the note by string NoteId; MarkerId is an
 * int here but a long in the create and get requests.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerPersonalNoteUpdateRequestEntity : UserRequestEntityBase
    {
        public MarkerPersonalNoteUpdateRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string NoteId { get; set; }
        public string Note { get; set; }
        public int MarkerId { get; set; }
    }
}
