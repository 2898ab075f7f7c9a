/*
 * User request with RemList holding, as one string, the users to unblock; it is the counterpart of
 * the add-block request.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumRemoveBlockUserRequestEntity : UserRequestEntityBase
    {
        public ForumRemoveBlockUserRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string RemList { get; set; }
    }
}
