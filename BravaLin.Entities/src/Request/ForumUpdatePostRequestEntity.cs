/*
 * Extends the create-post request, so it keeps Title, Post and ForumId and adds the PostId of the
 * post being edited.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumUpdatePostRequestEntity : ForumCreatePostRequestEntity
    {
        public ForumUpdatePostRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string PostId { get; set; }
    }
}
