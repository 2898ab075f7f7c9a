/*
 * User request for details of one marker, with bool switches for all sections, comments, prices
 * and photos, plus a Page number for paging.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerInfoRequestEntity : UserRequestEntityBase
    {
        public MarkerInfoRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int MarkerId { get; set; }
        public bool All { get; set; }
        public bool Comments { get; set; }
        public bool Prices { get; set; }
        public bool Photos { get; set; }
        public int Page { get; set; }
    }
}
