/*
 * Response giving a device id, a signed-out flag, a maximum version and a set of integer time
 * values, one each for help, GPS, price, description, policy, guidelines and maps.
 */
namespace BravaLin.Entities.Response
{
    public class WelcomeResponseEntity : IEntity
    {
        public int DeviceId { get; set; }
        public int HelpTime { get; set; }
        public int HelpTime2 { get; set; }
        public int GpsTime { get; set; }
        public int PriceTime { get; set; }
        public int DescTime { get; set; }
        public int PolicyTime { get; set; }
        public int GuidelinesTime { get; set; }
        public int MapsTime { get; set; }
        public int MaxVersion { get; set; }
        public bool IsUserSignedOut { get; set; }
    }
}
