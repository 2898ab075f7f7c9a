/*
 * Defines one kind of marker detail through its group id, sequence number, Field and Name strings,
 * and approval, required and enabled flags.
 */
namespace BravaLin.Entities
{
    public class MarkerDetailTypeEntity
    {
        public int Id { get; set; }
        public int MarkerDetailTypesGroupId { get; set; }
        public int SequenceNumber { get; set; }
        public string Field { get; set; }
        public string Name { get; set; }
        public bool RequiresApproval { get; set; }
        public bool IsRequired { get; set; }
        public bool IsEnabled { get; set; }
    }
}
