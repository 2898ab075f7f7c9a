/*
 * User-scoped request for a forum's posts, carrying a forum id, a page number and a search string,
 * built from a user base request.
 */
namespace BravaLin.Entities.Request
{
    public class ForumFetchPostsRequestEntity : Base.UserRequestEntityBase
    {
        public ForumFetchPostsRequestEntity(Base.UserRequestEntityBase entity) : base (entity) { }
        public int ForumId { get; set; }
        public int Page { get; set; }
        public string Search { get; set; }
    }
}
