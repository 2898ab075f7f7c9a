/*
 * User-scoped request carrying note text together with its site id and note id, built from a user
 * base request.
 */
namespace BravaLin.Entities.Request
{
    public class SitePersonalNotePostRequestEntity : Base.UserRequestEntityBase
    {
        public SitePersonalNotePostRequestEntity(Base.UserRequestEntityBase entity) : base (entity) { }
        public int SiteId { get; set; }
        public int NoteId { get; set; }
        public string Text { get; set; }
    }
}
