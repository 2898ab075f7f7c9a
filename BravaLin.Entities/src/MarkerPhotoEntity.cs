/*
 * Links a photo to a marker through MarkerId and PhotoId, with a description, an enable flag,
 * nullable dates, Ups and Downs, nested Details, a Thumb, a Score and a User.
 */
using System;

namespace BravaLin.Entities
{
    public class MarkerPhotoEntity
    {
        public string Id { get; set; }
        public int MarkerId { get; set; }
        public string PhotoId { get; set; }
        public string Description { get; set; }
        public bool IsEnabled { get; set; }
        public DateTimeOffset? DateCreated { get; set; }
        public DateTimeOffset? DateLastModified { get; set; }
        public int Ups { get; set; }
        public int Downs { get; set; }
        /// <summary>
        /// This nested storage data starts null until assigned.
        /// </summary>
        public MarkerPhotoDetailsEntity Details { get; set; }
        public string Thumb { get; set; }
        public int Score { get; set; }
        public UserAccountEntity User { get; set; }
    }
}
