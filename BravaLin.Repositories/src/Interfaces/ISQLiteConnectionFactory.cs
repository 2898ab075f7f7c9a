using SQLite;

namespace BravaLin.Repositories.Interfaces
{
    /// <summary>
    /// Opens the platform's SQLite database file of the given name.
    /// </summary>
    public interface ISQLiteConnectionFactory
    {
        SQLiteConnection CreateConnection(string dbName);
    }
}
