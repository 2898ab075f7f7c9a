/*
 * Sensor sampling rate choices, from Fastest at 0 through UI at 3.
 */
namespace BravaLin.Common.Enums
{
    public enum SensorSpeed
    {
        Fastest,
        Game,
        Normal,
        UI
    }
}
