namespace BravaLin.Common.Constants
{
    /// <summary>
    /// Versions of the app's local stores.
    /// </summary>
    public static class DatabaseConstants
    {
        /// <summary>
        /// Schema version of the sites object store (SitesRealm).
        /// </summary>
        public const int RealmSchemaVersion = 1;
    }
}
