/*
 * SQLite row for a category type, holding a name and a sequence number.
 */
using BravaLin.DataObjects.Base;
using SQLite;
using BravaLin.DataObjects.Interfaces;

namespace BravaLin.DataObjects
{
    public class CategoryTypeDataObject : DataObjectBase
    {
        /// <summary>
        /// The zero initializers here and on SequenceNumber match the int default anyway.
        /// </summary>
        [PrimaryKey]
        public override int Id { get; set; } = 0;

        public string Name { get; set; }

        public int SequenceNumber { get; set; } = 0;
    }
}
