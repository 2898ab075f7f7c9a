/*
 * Holds a price entry on a marker: item type and currency ids, a name, the Price, an enable flag,
 * creator and modifier data, Ups and Downs, and a User.
 */
using System;

namespace BravaLin.Entities
{
    public class MarkerPriceEntity
    {
        public int Id { get; set; }
        public int MarkerId { get; set; }
        public int MarkerItemTypeId { get; set; }
        public string Name { get; set; }
        public int CurrencyId { get; set; }
        /// <summary>
        /// It is stored as double, so decimal amounts may not be exact, and any rounding is left to
        /// callers.
        /// </summary>
        public double Price { get; set; }
        public bool IsEnabled { get; set; }
        public long CreatedBy { get; set; }
        public DateTimeOffset? DateCreated { get; set; }
        public int Ups { get; set; }
        public int Downs { get; set; }
        public UserAccountEntity User { get; set; }
        public DateTimeOffset? DateLastModified { get; set; }
        public long? LastModifiedBy { get; set; }
    }
}
