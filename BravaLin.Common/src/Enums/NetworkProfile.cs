/*
 * Kinds of connection a device may use; Unknown is the default.
 */
namespace BravaLin.Common.Enums
{
    public enum NetworkProfile
    {
        Unknown,
        Bluetooth,
        Cellular,
        Ethernet,
        WiFi
    }
}
