/*
 * User request built from an existing user request base, adding one Data string as its payload.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ChecklistUpdateRequestEntity : UserRequestEntityBase
    {
        public ChecklistUpdateRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string Data { get; set; }
    }
}
