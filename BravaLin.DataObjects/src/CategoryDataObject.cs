/*
 * SQLite row for a category, keeping its group and type as plain integer id columns.
 */
using BravaLin.DataObjects.Base;
using SQLite;
using BravaLin.DataObjects.Interfaces;

namespace BravaLin.DataObjects
{
    public class CategoryDataObject : DataObjectBase
    {
        /// <summary>
        /// Redeclared with [PrimaryKey] but without the base class's [AutoIncrement].
        /// </summary>
        [PrimaryKey]
        public override int Id { get; set; }

        public string Name { get; set; }

        public string Code { get; set; }

        public int CategoryGroupId { get; set; }

        public int CategoryTypeId { get; set; }

        public string Description { get; set; }

        public bool IsEnabled { get; set; }

        public string Negations { get; set; }
    }
}
