/*
 * Price update for one item of a marker: the marker, item, item type and currency are given by int
 * ids and the price as a double, plus the copied user fields.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class PriceUpdateRequestEntity : UserRequestEntityBase
    {
        public PriceUpdateRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public int MarkerId { get; set; }
        public double Price { get; set; }
        public int MarkerItemId { get; set; }
        public int ItemTypeId { get; set; }
        public int CurrencyId { get; set; }
        public string Name { get; set; }
    }
}
