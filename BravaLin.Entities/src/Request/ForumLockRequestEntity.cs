/*
 * User request setting an integer lock Value on a whole forum, identified by its long ForumId.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumLockRequestEntity : UserRequestEntityBase
    {
        public ForumLockRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int Value { get; set; }
        public long ForumId { get; set; }
    }
}
