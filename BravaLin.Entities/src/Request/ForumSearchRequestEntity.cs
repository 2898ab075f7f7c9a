/*
 * User request for one page of forum search results matching the Search text; Page is 0 when
 * unset.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumSearchRequestEntity : UserRequestEntityBase
    {
        public ForumSearchRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int Page { get; set; }
        public string Search { get; set; }
    }
}
