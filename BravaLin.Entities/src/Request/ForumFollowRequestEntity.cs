/*
 * User-scoped request with a forum id and an integer Follow value, built from a user base request.
 */
namespace BravaLin.Entities.Request
{
    public class ForumFollowRequestEntity : Base.UserRequestEntityBase
    {
        public ForumFollowRequestEntity(Base.UserRequestEntityBase entity) : base (entity) { }
        public int ForumId { get; set; }
        public int Follow { get; set; }
    }
}
