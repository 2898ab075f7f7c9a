/*
 * Trip type with an integer id, a name and a table reference string.
 */
namespace BravaLin.Entities
{
    public class TripTypeEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string TableReference { get; set; }
    }
}
