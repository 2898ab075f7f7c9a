/*
 * User-scoped request with post text, a parent id, an old id and an integer Follow value, built
 * from a user base request.
 */
namespace BravaLin.Entities.Request
{
    public class ForumPostRequestEntity : Base.UserRequestEntityBase
    {
        public ForumPostRequestEntity(Base.UserRequestEntityBase entity) : base (entity) { }
        public int OldId { get; set; }
        public int ParentId { get; set; }
        public string Text { get; set; }
        public int Follow { get; set; }
    }
}
