/*
 * Route kinds for a trip entry: Road, Line or Skip.
 */
namespace BravaLin.Common.Enums
{
    public enum TripEntryRoute
    {
        Road,
        Line,
        Skip,
    }
}
