/*
 * User request setting an integer lock Value on one forum post, identified by its string PostId.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumLockPostRequestEntity : UserRequestEntityBase
    {
        public ForumLockPostRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int Value { get; set; }
        public string PostId { get; set; }
    }
}
