/*
 * Has the same Id, Name and Description shape as BanTypeEntity, for marker ban account types.
 */
namespace BravaLin.Entities
{
    public class MarkerBanAccountTypeEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
