/*
 * User request carrying a long ForumId and an int PostId; here PostId is numeric, while most forum
 * requests hold it as a string.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumDeleteRequestEntity : UserRequestEntityBase
    {
        public ForumDeleteRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public long ForumId { get; set; }

        public int PostId { get; set; }
    }
}
