/*
 * Response wrapping one marker rating result under RateMarkerResponse.
 */
namespace BravaLin.Entities.Response
{
    public class MarkerRatingResponseEntity : IEntity
    {
        public MarkerRatingEntity RateMarkerResponse { get; set; }
    }
}
