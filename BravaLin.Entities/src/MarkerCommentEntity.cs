/*
 * Holds a comment on a marker with an enable flag, nullable creator and modifier ids and times,
 * Ups and Downs, and a User.
 */
using System;

namespace BravaLin.Entities
{
    public class MarkerCommentEntity
    {
        public string Id { get; set; }
        public int MarkerId { get; set; }
        public string Comment { get; set; }
        public bool IsEnabled { get; set; }
        public long? CreatedBy { get; set; }
        public DateTimeOffset? DateCreated { get; set; }
        public long? LastModifiedBy { get; set; }
        public DateTimeOffset? DateLastModified { get; set; }
        /// <summary>
        /// It is a string, the same type as Id, so it can hold another comment's Id.
        /// </summary>
        public string RepliedToMarkerCommentId { get; set; }
        public int Ups { get; set; }
        public int Downs { get; set; }
        public UserAccountEntity User { get; set; }
    }
}
