/*
 * User request adding a price to a marker: the amount as a double, integer item type and currency
 * ids, and a name for the entry.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerPriceAddRequestEntity : UserRequestEntityBase
    {
        public MarkerPriceAddRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int MarkerId { get; set; }
        public double Price { get; set; }
        public int ItemTypeId { get; set; }
        public int CurrencyId { get; set; }
        public string Name { get; set; }
    }
}
