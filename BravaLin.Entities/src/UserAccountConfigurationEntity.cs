/*
 * One configuration value for an account, keyed by account id and configuration id and stored as a
 * string, with nullable audit fields for creation and last change.
 */
using System;

namespace BravaLin.Entities
{
    public class UserAccountConfigurationEntity
    {
        public long AccountId { get; set; }
        public long AccountConfigurationId { get; set; }
        public string ConfigurationValue { get; set; }
        public long? CreatedBy { get; set; }
        public DateTimeOffset? DateCreated { get; set; }
        public long? LastModifiedBy { get; set; }
        public DateTimeOffset? DateLastModified { get; set; }
    }
}
