/*
 * Trip list request whose only addition is the int Detailed flag, default 0.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class TripGetListRequestEntity : UserRequestEntityBase
    {
        public TripGetListRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public int Detailed { get; set; }
    }
}
