/*
 * Carries the fields for adding a marker: names, region, coordinates, status, type, link, score,
 * ratings, category ids, and loosely typed details and hero.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class MarkerAddEntity
    {
        public long Id { get; set; }
        public string LocalName { get; set; }
        public string GlobalName { get; set; }
        public long RegionId { get; set; }
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        public long MarkerStatusId { get; set; }
        /// <summary>
        /// This is a string, while MarkerEntity holds a DateTime?, so its text format is set by
        /// whoever fills it.
        /// </summary>
        public string StatusEffectiveDate { get; set; }
        public long MarkerTypeId { get; set; }
        public string Link { get; set; }
        public int Score { get; set; }
        public int Ratings { get; set; }
        public bool Enabled { get; set; }
        public List<int> Categories { get; set; }
        /// <summary>
        /// List&lt;object&gt; and object accept anything, so no shape is checked at compile time.
        /// </summary>
        public List<object> Details { get; set; }
        public object Hero { get; set; }
    }
}
