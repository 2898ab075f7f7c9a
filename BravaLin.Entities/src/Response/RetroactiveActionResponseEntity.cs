/*
 * Response with a message, a Gmail connection flag, and activation and device ids held as strings.
 */
namespace BravaLin.Entities.Response
{
    public class RetroactiveActionResponseEntity : IEntity
    {
        public string Message { get; set; }
        public bool IsConnectedToGmail { get; set; }
        public string ActivationId { get; set; }
        public string DeviceId { get; set; }
    }
}
