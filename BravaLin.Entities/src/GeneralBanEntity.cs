/*
 * Holds three ban flags plus a Reasons list that starts empty rather than null on a new instance.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class GeneralBanEntity
    {
        public bool IsBannedFromAllSites { get; set; }
        public bool IsBannedFromEditAllSites { get; set; }
        public bool IsBannedFromForum { get; set; }
        public List<string> Reasons { get; set; } = new List<string>();
    }
}
