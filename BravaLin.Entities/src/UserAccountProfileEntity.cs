/*
 * Personal profile of an account: names, email and mobile number with their confirmed flags, an
 * optional birth date, a photo id and photo URL, and nullable audit fields. It carries its own
 * AccountId and EmailAddress, separate from those on the account.
 */
using System;

namespace BravaLin.Entities
{
    public class UserAccountProfileEntity
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string EmailAddress { get; set; }
        public string MobileNumber { get; set; }
        public bool EmailConfirmed { get; set; }
        public bool MobileNumberConfirmed { get; set; }
        public DateTimeOffset? DateOfBirth { get; set; }
        public string PhotoId { get; set; }
        public long? CreatedBy { get; set; }
        public DateTimeOffset? DateCreated { get; set; }
        public long? LastModifiedBy { get; set; }
        public DateTimeOffset? DateLastModified { get; set; }
        public long AccountId { get; set; }
        public string PhotoUrl { get; set; }
    }
}
