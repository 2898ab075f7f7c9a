/*
 * User request naming one forum post, by its string PostId, for the user to follow.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumFollowPostRequestEntity : UserRequestEntityBase
    {
        public ForumFollowPostRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string PostId { get; set; }
    }
}
