/*
 * Weather request for a point given by double Lat and Lng, separate from the string UserLat and
 * UserLng inherited from the base.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class WeatherRequestEntity : UserRequestEntityBase
    {
        public WeatherRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public double Lat { get; set; }
        public double Lng { get; set; }
    }
}
