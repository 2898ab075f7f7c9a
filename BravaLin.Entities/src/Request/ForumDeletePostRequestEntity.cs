/*
 * User request that names one forum post, by its string PostId, for deletion.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumDeletePostRequestEntity : UserRequestEntityBase
    {
        public ForumDeletePostRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string PostId { get; set; }
    }
}
