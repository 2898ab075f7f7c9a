/*
 * SQLite row for a category group, holding a name and a sequence number.
 */
using BravaLin.DataObjects.Base;
using SQLite;
using BravaLin.DataObjects.Interfaces;

namespace BravaLin.DataObjects
{
    public class CategoryGroupDataObject : DataObjectBase
    {
        /// <summary>
        /// Marked [PrimaryKey] without the base class's [AutoIncrement].
        /// </summary>
        [PrimaryKey]
        public override int Id { get; set; }
        public string Name { get; set; }
        public int SequenceNumber { get; set; }
    }
}
