/*
 * Groups two lists of TripTypeDataContract, one under TripSegmentTypes and one under
 * TripRoutingTypes. Either list stays null when its key is absent.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class TripAppDataDataContract
    {
        [JsonPropertyName("TripSegmentTypes")]
        public List<TripTypeDataContract> TripSegmentTypes { get; set; }

        [JsonPropertyName("TripRoutingTypes")]
        public List<TripTypeDataContract> TripRoutingTypes { get; set; }
    }
}
