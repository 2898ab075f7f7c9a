/*
 * Distance and volume unit pairs, with Metric, Imperial and USImperial as aliases.
 */
namespace BravaLin.Common.Enums
{
    public enum FuelSystems
    {
        KmLitre,
        MilesLitre,
        MilesGallon,
        Metric = KmLitre,
        Imperial = MilesLitre,
        USImperial = MilesGallon
    }
}
