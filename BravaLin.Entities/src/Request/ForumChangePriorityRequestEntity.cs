/*
 * User request that sets an integer priority Value on a whole forum, identified by its long
 * ForumId.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumChangePriorityRequestEntity : UserRequestEntityBase
    {
        public ForumChangePriorityRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int Value { get; set; }
        public long ForumId { get; set; }
    }
}
