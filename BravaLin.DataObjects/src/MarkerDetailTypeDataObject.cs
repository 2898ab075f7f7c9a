/*
 * SQLite row describing one marker detail type, with its group id, ordering, field, name and
 * enabled, required and approval flags.
 */
using SQLite;
using BravaLin.DataObjects.Base;

namespace BravaLin.DataObjects
{
    public class MarkerDetailTypeDataObject : DataObjectBase
    {
        /// <summary>
        /// Overrides the base Id with [PrimaryKey] and no [AutoIncrement].
        /// </summary>
        [PrimaryKey]
        public override int Id { get; set; }

        public int MarkerDetailTypesGroupId { get; set; }

        public int SequenceNumber { get; set; }

        public string Field { get; set; }

        public string Name { get; set; }

        public bool RequiresApproval { get; set; }

        public bool IsRequired { get; set; }

        public bool IsEnabled { get; set; }
    }
}
