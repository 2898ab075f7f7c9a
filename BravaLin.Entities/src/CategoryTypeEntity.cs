/*
 * Has the same Id, Name and SequenceNumber members as CategoryGroupEntity, for category types.
 */
namespace BravaLin.Entities
{
    public class CategoryTypeEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int SequenceNumber { get; set; }
    }
}
