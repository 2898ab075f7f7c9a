/*
 * Map display modes; Map and Hybrid are aliases of Normal and Satellite.
 */
namespace BravaLin.Common.Enums
{
    public enum MapMode
    {
        Normal,
        Satellite,
        Offline,
        Map = Normal,
        Hybrid = Satellite
    }
}
