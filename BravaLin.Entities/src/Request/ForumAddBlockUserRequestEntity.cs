/*
 * User request built from an existing user request base, with AddList holding the users to block
 * as one string.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumAddBlockUserRequestEntity : UserRequestEntityBase
    {
        public ForumAddBlockUserRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string AddList { get; set; }
    }
}
