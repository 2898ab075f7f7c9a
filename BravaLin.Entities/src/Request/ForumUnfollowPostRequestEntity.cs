/*
 * User request naming one forum post, by its string PostId, for the user to stop following.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumUnfollowPostRequestEntity : UserRequestEntityBase
    {
        public ForumUnfollowPostRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string PostId { get; set; }
    }
}
