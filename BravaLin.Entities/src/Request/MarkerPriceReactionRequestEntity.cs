/*
 * User request setting an integer reaction on one marker price entry, named by marker id and
 * string item id.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerPriceReactionRequestEntity : UserRequestEntityBase
    {
        public MarkerPriceReactionRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int MarkerId { get; set; }
        public string MarkerItemId { get; set; }
        public int ReactionType { get; set; }
    }
}
