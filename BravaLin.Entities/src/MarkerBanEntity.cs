/*
 * Holds per-site ban flags with a Reasons list that starts empty, not null.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class MarkerBanEntity
    {
        public bool IsBannedFromSite { get; set; }
        public bool IsBannedFromEditSite { get; set; }
        public List<string> Reasons { get; set; } = new List<string>();
    }
}
