/*
 * Response with only a message and a Gmail connection flag.
 */
namespace BravaLin.Entities.Response
{
    public class RetroactiveUpdateResponseEntity : IEntity
    {
        public string Message { get; set; }
        public bool IsConnectedToGmail { get; set; }
    }
}
