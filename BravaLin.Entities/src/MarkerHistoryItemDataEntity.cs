/*
 * Holds the marker fields recorded in a history entry, and every value-type field is nullable, so
 * each can be absent on its own.
 */
using System;
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class MarkerHistoryItemDataEntity
    {
        public string LocalName { get; set; }
        public string GlobalName { get; set; }
        public int? RegionId { get; set; }
        public double? Longitude { get; set; }
        public double? Latitude { get; set; }
        public int? MarkerStatusId { get; set; }
        public DateTimeOffset? StatusEffectiveDate { get; set; }
        public int? MarkerTypeId { get; set; }
        public List<MarkerDetailEntity> Details { get; set; }
        /// <summary>
        /// Category changes are split into Added and Deleted lists rather than the flat id list on
        /// MarkerEntity.
        /// </summary>
        public MarkerHistoryItemCategoryEntity Categories { get; set; }
    }
}
