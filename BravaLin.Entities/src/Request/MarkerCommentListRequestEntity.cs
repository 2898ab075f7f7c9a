/*
 * User request for one page of marker comments in a region, picked by integer RegionId and Page.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerCommentListRequestEntity : UserRequestEntityBase
    {
        public MarkerCommentListRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int RegionId { get; set; }
        public int Page { get; set; }
    }
}
