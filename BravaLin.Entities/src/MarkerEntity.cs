/*
 * Holds the full marker record: names, region, coordinates, status with effective start and end
 * dates, type, hero photo id and score, link, score, rating count, category ids, details, a nested
 * Hero and an IsDeleted flag.
 */
using System;
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class MarkerEntity
    {
        public int Id { get; set; }
        public string LocalName { get; set; }
        public string GlobalName { get; set; }
        public int RegionId { get; set; }
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        public int MarkerStatusId { get; set; }
        /// <summary>
        /// Both status dates are nullable DateTime, unlike the string dates in MarkerAddEntity and
        /// MarkerUpdateEntity.
        /// </summary>
        public DateTime? StatusEffectiveDate{ get; set; }
        public DateTime? StatusEffectiveEndDate { get; set; }
        public int MarkerTypeId { get; set; }
        public string HeroPhotoId { get; set; }
        /// <summary>
        /// It is nullable, so a missing hero score is null rather than zero.
        /// </summary>
        public int? HeroPhotoScore { get; set; }
        public string Link { get; set; }
        public int Score { get; set; }
        public int RatingCount { get; set; }
        public bool Enabled { get; set; }
        public List<int> Categories { get; set; }
        public List<MarkerDetailEntity> Details { get; set; }
        public MarkerHeroEntity Hero { get; set; }
        public bool IsDeleted { get; set; }
    }
}
