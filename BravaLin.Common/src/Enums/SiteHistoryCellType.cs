/*
 * Row kinds in a site history view, ending with a Spacer.
 */
using System;

namespace BravaLin.Common.Enums
{
    public enum SiteHistoryCellType
    {
        Date,
        Site,
        Detail,
        Name,
        Coords,
        Region,
        Type,
        Flags,
        Spacer
    }
}
