/*
 * Marker request that adds a long MarkerId and free-text Details to the user fields copied from
 * the given request.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerRequestEntity : UserRequestEntityBase
    {
        public MarkerRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public long MarkerId { get; set; }
        public string Details { get; set; }
    }
}
