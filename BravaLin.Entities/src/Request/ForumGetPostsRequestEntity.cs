/*
 * User request for one page of posts in a forum; Page is 0 when unset, unlike the followed-posts
 * request, which starts at 1.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumGetPostsRequestEntity : UserRequestEntityBase
    {
        public ForumGetPostsRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public long ForumId { get; set; }
        public int Page { get; set; }
    }
}
