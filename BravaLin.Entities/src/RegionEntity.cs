/*
 * Defines a region with a code, center coordinates, country id, area code, timezone id, enable
 * flag, phone and icon.
 */
namespace BravaLin.Entities
{
    public class RegionEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public double CenterLongitude { get; set; }
        public double CenterLatitude { get; set; }
        public int CountryId { get; set; }
        public string AreaCode { get; set; }
        /// <summary>
        /// It is nullable, unlike CountryId, so a region can lack a timezone id.
        /// </summary>
        public int? TimezoneId { get; set; }
        public bool IsEnabled { get; set; }
        public string Phone { get; set; }
        public string Icon { get; set; }
    }
}
