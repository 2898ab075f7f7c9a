using SQLite;
using BravaLin.Common.Settings;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Pictures;
namespace BravaLin.Models.Sites
{
	/// <summary>
	/// Stores one PhotoId and File per site, keyed by SiteId.
	/// </summary>
	public class SiteHero
    {
		[PrimaryKey]
        public int SiteId { get; set; }

        public int PhotoId { get; set; }

        public string File { get; set; }
    }
}
