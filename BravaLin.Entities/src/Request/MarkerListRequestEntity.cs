/*
 * User request for one page of markers, with LastTime held as a string and InitList as an int
 * flag.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerListRequestEntity : UserRequestEntityBase
    {
        public MarkerListRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string LastTime { get; set; }
        public int Page { get; set; }
        public int InitList { get; set; }
    }
}
