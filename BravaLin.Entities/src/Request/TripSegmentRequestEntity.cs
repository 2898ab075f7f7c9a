/*
 * One trip segment as sent by the client, with no base class and so no user fields. Most fields
 * are nullable, so a segment can carry any subset of marker, position, icon, address, routing and
 * date.
 */
using System;


namespace BravaLin.Entities.Request
{
    public class TripSegmentRequestEntity
    {
        /// <summary>
        /// An int kept alongside the string Id, so a segment can carry both kinds of identifier at
        /// once.
        /// </summary>
        public int AppLocalId { get; set; }
        public Int32 SegmentType { get; set; }
        public int SequenceNumber { get; set; }


        public string Id { get; set; }

        public string Title { get; set; }
        public string Color { get; set; }

        public Int32? MarkerId { get; set; }
        public string Name { get; set; }

        public Double? Latitude { get; set; }
        public Double? Longitude { get; set; }

        public Int32? IconId { get; set; }
        public string Address { get; set; }

        public Int32? RoutingType { get; set; }
        public DateTimeOffset? TripDate { get; set; }
        public string Notes { get; set; }

        public string Note { get; set; }
    }
}
