/*
 * Pairs an int Id with a Name for marker item types.
 */
namespace BravaLin.Entities
{
    public class MarkerItemTypeEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
