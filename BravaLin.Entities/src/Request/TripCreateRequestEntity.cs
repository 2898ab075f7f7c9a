/*
 * Trip creation request: a title, fuel distance and price per liter as doubles, and IsPublic as an
 * int rather than a bool.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class TripCreateRequestEntity : UserRequestEntityBase
    {
        public TripCreateRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public string Title { get; set; }

        public double FuelDistancePerLiter { get; set; }

        public double FuelPricePerLiter { get; set; }

        public int IsPublic { get; set; }
    }
}
