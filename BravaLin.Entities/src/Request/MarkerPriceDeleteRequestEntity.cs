/*
 * User request deleting one marker price entry, named only by its string MarkerItemId, with no
 * marker id.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerPriceDeleteRequestEntity : UserRequestEntityBase
    {
        public MarkerPriceDeleteRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string MarkerItemId { get; set; }
    }
}
