/*
 * Describes one ban type by its int Id, Name and free-text Description.
 */
namespace BravaLin.Entities
{
    public class BanTypeEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
