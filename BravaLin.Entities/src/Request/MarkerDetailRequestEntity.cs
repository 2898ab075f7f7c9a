/*
 * Plain id and string value pair; unlike its neighbours it has no base class.
 */
using Newtonsoft.Json;

namespace BravaLin.Entities.Request
{
    public class MarkerDetailRequestEntity
    {
        public long Id { get; set; }
        public string Value { get; set; }
    }
}
