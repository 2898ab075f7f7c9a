/*
 * Holds a page of marker prices plus a nullable LastRecordDate and the usual TotalItems,
 * CurrentPage, HasMorePages and LastPage.
 */
using System;
using System.Collections.Generic;
using BravaLin.Entities;

namespace BravaLin.Entities
{
    public class MarkerPriceListEntity
    {
        public List<MarkerPriceEntity> Prices { get; set; }

        public DateTimeOffset? LastRecordDate { get; set; }

        public int TotalItems { get; set; }
        public int CurrentPage { get; set; }
        public bool HasMorePages { get; set; }
        public int LastPage { get; set; }
    }
}
