/*
 * Response with a registration flag plus integer State and TimeLimit values.
 */
namespace BravaLin.Entities.Response
{
    public class ActivationCheckResponseEntity : IEntity
    {
        public bool IsRegistered { get; set; }
        public int State { get; set; }
        public int TimeLimit { get; set; }
    }
}
