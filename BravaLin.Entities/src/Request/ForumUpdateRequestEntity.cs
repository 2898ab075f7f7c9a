/*
 * User request renaming a forum: ForumId picks the forum and Name holds its new name.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumUpdateRequestEntity : UserRequestEntityBase
    {
        public ForumUpdateRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public long ForumId { get; set; }
        public string Name { get; set; }
    }
}
