/*
 * User account with login state (failed login count, lockout end, last acceptable login time),
 * status, region and language ids, a profile, a list of configuration values and guest, admin and
 * ad flags. BlockedAccounts is a list of plain objects, so its elements have no fixed type here.
 */
using System;
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class UserAccountEntity
    {
        public long Id { get; set; }
        public string EmailAddress { get; set; }
        public string AccountName { get; set; }
        public long RegionId { get; set; }
        public long AccountStatusId { get; set; }
        public DateTimeOffset? DateJoined { get; set; }
        public long LanguageId { get; set; }
        public bool Verified { get; set; }
        public DateTimeOffset? LastAcceptableLoginDateTime { get; set; }
        public long FailedLogins { get; set; }
        public DateTimeOffset? LockoutEnd { get; set; }
        public UserAccountProfileEntity Profile { get; set; }
        public List<UserAccountConfigurationEntity> Configuration { get; set; }

        public List<object> BlockedAccounts { get; set; }
        public bool IsGuest { get; set; }
        public bool IsAdmin { get; set; }
        public bool NoAdStatus { get; set; }
    }
}
