/*
 * User request naming, by integer MarkerId, the marker whose history is asked for.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerHistoryRequestEntity : UserRequestEntityBase
    {
        public MarkerHistoryRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int MarkerId { get; set; }
    }
}
