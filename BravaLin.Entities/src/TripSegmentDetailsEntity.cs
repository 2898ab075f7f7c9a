/*
 * Content of one trip segment: title, colour and notes, an optional marker link, a named place
 * with coordinates and address, routing type, trip date and icon. Nullable value types let each
 * part be absent. It has both Note and Notes, which are separate properties.
 */
using System;

namespace BravaLin.Entities
{
    public class TripSegmentDetailsEntity
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Color { get; set; }
        public long? CreatedBy { get; set; }
        public DateTimeOffset? DateCreated { get; set; }
        public DateTimeOffset? DateLastModified { get; set; }
        public string Note { get; set; }
        public int? MarkerId { get; set; }
        public string Name { get; set; }
        public double? Longitude { get; set; }
        public double? Latitude { get; set; }
        public string Address { get; set; }
        public int? RoutingType { get; set; }
        public DateTimeOffset? TripDate { get; set; }
        public string Notes { get; set; }
        public int? IconId { get; set; }
    }
}
