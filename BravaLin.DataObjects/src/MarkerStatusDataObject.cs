/*
 * SQLite row for a marker status, holding enabled flags and an optional id of another status.
 */
using SQLite;
using BravaLin.DataObjects.Base;
using BravaLin.DataObjects.Interfaces;

namespace BravaLin.DataObjects
{
    public class MarkerStatusDataObject : DataObjectBase
    {
        [PrimaryKey]
        public override int Id { get; set; }

        public string Name { get; set; }

        public bool IsEnabled { get; set; }

        public bool MarkerEnabledOnStatus { get; set; }

        /// <summary>
        /// Nullable, so a status may have no VisibleMarkerStatusId and the column then holds NULL.
        /// </summary>
        public int? VisibleMarkerStatusId { get; set; }
    }
}
