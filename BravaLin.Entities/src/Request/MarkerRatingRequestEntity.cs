/*
 * User request rating a marker with a long MarkerId and a long Score, plus free-text Remarks.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerRatingRequestEntity : UserRequestEntityBase
    {
        public MarkerRatingRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public long MarkerId { get; set; }
        public long Score { get; set; }
        public string Remarks { get; set; }
    }
}
