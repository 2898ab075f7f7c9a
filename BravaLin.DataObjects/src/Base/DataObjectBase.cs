/*
 * Base SQLite row type supplying an auto-incremented integer primary key Id.
 */
using BravaLin.DataObjects.Interfaces;
using SQLite;

namespace BravaLin.DataObjects.Base
{
    public class DataObjectBase : IDataObjectBase
    {
        [PrimaryKey, AutoIncrement]
        public virtual int Id { get; set; }
    }
}
