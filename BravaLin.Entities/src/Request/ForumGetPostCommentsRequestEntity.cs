/*
 * User request for one page of comments on a forum post; Page has no initializer, so it is 0 when
 * unset.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumGetPostCommentsRequestEntity : UserRequestEntityBase
    {
        public ForumGetPostCommentsRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string PostId { get; set; }
        public int Page { get; set; }
    }
}
