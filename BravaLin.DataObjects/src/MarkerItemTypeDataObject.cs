/*
 * SQLite row for a marker item type, holding only an id and a name.
 */
using SQLite;
using BravaLin.DataObjects.Base;
using BravaLin.DataObjects.Interfaces;

namespace BravaLin.DataObjects
{
    public class MarkerItemTypeDataObject : DataObjectBase
    {
        [PrimaryKey]
        public override int Id { get; set; }

        public string Name { get; set; }
    }
}
