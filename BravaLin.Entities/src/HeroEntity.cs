/*
 * Links a photo to a marker through MarkerId and PhotoId, with an enable flag, audit fields, Ups
 * and Downs, nested Details, a User, a Thumb and a Score.
 */
using System;

namespace BravaLin.Entities
{
    public class HeroEntity
    {
        public string Id { get; set; }
        public long MarkerId { get; set; }
        public string PhotoId { get; set; }
        public string Description { get; set; }
        public bool IsEnabled { get; set; }
        public long CreatedBy { get; set; }
        public DateTime? DateCreated { get; set; }
        /// <summary>
        /// This is a nullable int while CreatedBy is long, so assigning a long id here needs an
        /// explicit cast.
        /// </summary>
        public int? LastModifiedBy { get; set; }
        public DateTime? DateLastModified { get; set; }

        public HeroDetailEntity Details { get; set; }
        public int Ups { get; set; }
        public int Downs { get; set; }

        public UserAccountEntity User { get; set; }
        public string Thumb { get; set; }
        public int Score { get; set; }
    }
}
