/*
 * Describes a trip by string Id and name, with public and archived flags, two per-liter fuel
 * figures, a progress sequence number, a photo path, and nullable dates for creation,
 * modification, progress and segment changes.
 */
using System;

namespace BravaLin.Entities
{
    public class TripEntity
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public bool IsPublic { get; set; }
        public bool IsArchived { get; set; }
        public double FuelDistancePerLiter { get; set; }
        public double FuelPricePerLiter { get; set; }
        public int CurrentProgressSequenceNumber { get; set; }
        public DateTimeOffset? DateCreated { get; set; }
        public DateTimeOffset? DateLastModified { get; set; }
        public string PhotoPath { get; set; }
        public DateTimeOffset? CurrentProgressUpdateDate { get; set; }
        public DateTimeOffset? SegmentLastModifiedDate { get; set; }
    }
}
