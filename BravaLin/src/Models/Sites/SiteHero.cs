/*
 * Links a site id to one photo id and its file name, stored as a SQLite row with the site id as
 * key.
 */
using SQLite;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
namespace BravaLin.Models.Sites
{
	public class SiteHero
    {
		[PrimaryKey]
        public int SiteId { get; set; }

        public int PhotoId { get; set; }

        public string File { get; set; }
    }
}
