/*
 * User request for a new forum post with title and body text, placed in the forum given by
 * ForumId; the post update request extends this type.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumCreatePostRequestEntity : UserRequestEntityBase
    {
        public ForumCreatePostRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string Title { get; set; }
        public string Post { get; set; }
        public long ForumId { get; set; }
    }
}
