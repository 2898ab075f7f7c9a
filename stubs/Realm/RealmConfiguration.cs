// Stands in for Realm's RealmConfiguration (the Realm package is not served here): the store's file and
// settings. The encryption key is held as given; this stand-in does not encrypt.
namespace Realms
{
    public delegate bool ShouldCompactDelegate(ulong totalBytes, ulong bytesUsed);

    public class RealmConfiguration
    {
        public RealmConfiguration(string databasePath)
        {
            DatabasePath = databasePath;
        }

        public string DatabasePath { get; }

        public byte[] EncryptionKey { get; set; }

        public ulong SchemaVersion { get; set; }

        public ShouldCompactDelegate ShouldCompactOnLaunch { get; set; }
    }
}
