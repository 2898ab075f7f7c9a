using SQLite;
using BravaLin.DataObjects.Base;

namespace BravaLin.DataObjects
{
    public class MarkerTypeDataObject : DataObjectBase
    {
        /// <summary>
        /// PrimaryKey on the override makes Id the SQLite key for this table.
        /// </summary>
        [PrimaryKey]
        public override int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string ColorCode { get; set; }

        /// <summary>
        /// Disabled types stay in the table, with only this flag marking them.
        /// </summary>
        public bool IsEnabled { get; set; }

        public string ShortName { get; set; }

        public string PluralName { get; set; }

        public string Code { get; set; }
    }
}
