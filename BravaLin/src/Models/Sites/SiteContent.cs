/*
 * Holds the fields shared by each kind of site content row stored through SQLite. Also defines the
 * type and hide codes, the length limits for each type, and a helper that combines type flags into
 * a bit mask.
 */
using System;
using SQLite;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;

namespace BravaLin.Models.Sites
{
    public class SiteContent
    {
        /// <summary>
        /// Indexed by the type codes below: index 1 is Review for comments, 2 is Price and 4 is
        /// Photo.
        /// </summary>
        public static string[] TypeNames = { null, "Review", "Price", "", "Photo" };

		public const int TypeComment = 1;
        public const int TypePrice = 2;
        public const int TypePhoto = 4;

        public const int HideArchive = 3;
        public const int HideDelete = 16;

        public const int MaxLengthComment = 800;
        public const int MaxLengthPrice = 50;
        public const int MaxLengthPhoto = 50;

        /// <summary>
        /// Comments plus photos give 1 | 4 = 5, and all three flags give 7.
        /// </summary>
        public static int GetTypeMask(bool comments, bool prices, bool photos)
        {
            return (comments ? TypeComment : 0) | (prices ? TypePrice : 0) | (photos ? TypePhoto : 0);
        }

		[PrimaryKey]
        public int Id { get; set; }
        public int Hide { get; set; }
		public int SiteId { get; set; }
		public int UserId { get; set; }

        /// <summary>
        /// Marked Ignore, so SQLite stores no column for it. Username below reads User.Name, so
        /// User must be set before Username is read.
        /// </summary>
        [Ignore]
		public Account User { get; set; }

        [Ignore]
        public bool Admin { get; set; }

        public int Time { get; set; }
        public int Ups { get; set; }
		public int Downs { get; set; }

        public virtual int Type => 0;

        public string Username => User.Name;

        public string Date => Time.TimeSinceNowString();
    }
}
