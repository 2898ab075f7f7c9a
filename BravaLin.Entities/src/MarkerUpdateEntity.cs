/*
 * Holds the fields for updating a marker, like MarkerAddEntity but with a separate MarkerId, a
 * status end date, and hero photo id and score.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class MarkerUpdateEntity
    {
        public long Id { get; set; }
        public long MarkerId { get; set; }
        public string LocalName { get; set; }
        public string GlobalName { get; set; }
        public long RegionId { get; set; }
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        public long MarkerStatusId { get; set; }
        public string StatusEffectiveDate { get; set; }
        /// <summary>
        /// Both status dates are strings here, unlike the DateTime? fields on MarkerEntity.
        /// </summary>
        public string StatusEffectiveEndDate { get; set; }
        /// <summary>
        /// It is typed object, so a string id, a number or null all fit, and readers must cast it.
        /// </summary>
        public object HeroPhotoId { get; set; }
        public object HeroPhotoScore { get; set; }
        public string Link { get; set; }
        public int Score { get; set; }
        public int Ratings { get; set; }
        public bool Enabled { get; set; }
        public List<int> Categories { get; set; }
        public List<object> Details { get; set; }
        public object Hero { get; set; }
    }
}
