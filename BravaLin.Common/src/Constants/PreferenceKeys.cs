namespace BravaLin.Common.Constants
{
    /// <summary>
    /// Keys of the values kept in Preferences and SecureStorage. AllSites, EditAllSites, Forum and
    /// ForumView take the account id as {0}; GeneralBan and BanForum name the shared stores the ban
    /// keys are kept in.
    /// </summary>
    public static class PreferenceKeys
    {
        public const string AllSites = "allSites_{0}";
        public const string EditAllSites = "editAllSites_{0}";
        public const string Forum = "forum_{0}";
        public const string ForumView = "forumView_{0}";
        public const string GeneralBan = "generalBan";
        public const string BanForum = "banForum";
        public const string CurrentUsername = "currentUsername";
        public const string CurrentPassword = "currentPassword";
        public const string PurchaseClaimSuccess = "purchaseClaimSuccess";
    }
}
