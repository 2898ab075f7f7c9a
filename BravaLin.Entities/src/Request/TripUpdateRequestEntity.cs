/*
 * Same fields as trip creation plus TripId to pick the trip, with IsPublic again an int, all on
 * top of the copied user fields.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class TripUpdateRequestEntity : UserRequestEntityBase
    {
        public TripUpdateRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public string TripId { get; set; }

        public string Title { get; set; }

        public double FuelDistancePerLiter { get; set; }

        public double FuelPricePerLiter { get; set; }

        public int IsPublic { get; set; }
    }
}
