/*
 * User request for one page of followed posts; Page starts at 1 unless the caller sets it.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumGetFollowingPostsRequestEntity : UserRequestEntityBase
    {
        public int Page { get; set; } = 1;

        public ForumGetFollowingPostsRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }
    }
}
