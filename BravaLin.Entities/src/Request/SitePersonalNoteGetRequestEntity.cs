/*
 * User-scoped request naming only a site id, built from a user base request.
 */
namespace BravaLin.Entities.Request
{
    public class SitePersonalNoteGetRequestEntity : Base.UserRequestEntityBase
    {
        public SitePersonalNoteGetRequestEntity(Base.UserRequestEntityBase entity) : base (entity) { }
        public int SiteId { get; set; }
    }
}
