/*
 * User-scoped request naming a tool as a string, with a post id and an integer value, built from a
 * user base request.
 */
namespace BravaLin.Entities.Request
{
    public class ForumAdminToolRequestEntity : Base.UserRequestEntityBase
    {
        public ForumAdminToolRequestEntity(Base.UserRequestEntityBase entity) : base (entity) { }
        public string Tool { get; set; }
        public int PostId { get; set; }
        public int Value { get; set; }
    }
}
