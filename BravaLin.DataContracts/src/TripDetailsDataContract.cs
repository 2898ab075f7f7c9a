/*
 * Bundles one TripDataContract with its list of TripSegmentDataContract, so a trip and its
 * segments travel in one JSON object.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts
{
    public class TripDetailsDataContract
    {
        [JsonPropertyName("Trip")]
        public TripDataContract Trip { get; set; }

        [JsonPropertyName("Segments")]
        public List<TripSegmentDataContract> Segments { get; set; }
    }
}
