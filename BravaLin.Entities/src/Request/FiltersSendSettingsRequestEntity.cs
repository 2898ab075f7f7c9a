/*
 * User request built from an existing user request base, carrying the filter settings as one Data
 * string.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class FiltersSendSettingsRequestEntity : UserRequestEntityBase
    {
        public FiltersSendSettingsRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string Data { get; set; }
    }
}
