using System;
using System.IO;
using System.Linq;
using BravaLin.DataObjects;
using BravaLin.Repositories;
using BravaLin.Repositories.Base;
using BravaLin.Repositories.Database;
using BravaLin.Repositories.Interfaces;
using SQLite;
using Xunit;

namespace BravaLin.Tests
{
    // Reference data from the server and the user's own rows are kept in the app's SQLite file.
    public class RepositoriesTests : IDisposable
    {
        private class TempFolderConnectionFactory : ISQLiteConnectionFactory
        {
            /// <summary>
            /// xUnit makes a new instance for each test, so every test gets its own folder and
            /// database file.
            /// </summary>
            public string Folder { get; } = Path.Combine(Path.GetTempPath(), "BravaLinTests-" + Guid.NewGuid().ToString("N"));

            public SQLiteConnection CreateConnection(string dbName)
            {
                // The folder is created when the first connection is made.
                Directory.CreateDirectory(Folder);
                return new SQLiteConnection(Path.Combine(Folder, dbName));
            }
        }

        private readonly TempFolderConnectionFactory factory = new TempFolderConnectionFactory();
        private readonly MobileDatabase db;

        public RepositoriesTests()
        {
            db = new MobileDatabase(factory);
        }

        public void Dispose()
        {
            // A file still held open can make the delete throw an IOException, which is ignored so
            // it does not affect the test result.
            try { Directory.Delete(factory.Folder, true); } catch (IOException) { }
        }

        [Fact]
        public void SavingMarkerTypesReplacesTheTableAndKeepsServerIds()
        {
            var markers = new MarkerRepository(db);
            markers.SaveMarkerTypes(new[] { new MarkerTypeDataObject { Id = 5, Name = "Camp" }, new MarkerTypeDataObject { Id = 9, Name = "Dump" } });
            // The second save replaces the whole table, so Camp and Dump are gone, and the row
            // keeps the server's id 7.
            markers.SaveMarkerTypes(new[] { new MarkerTypeDataObject { Id = 7, Name = "Water" } });

            Assert.Equal(new[] { (7, "Water") }, markers.GetMarkerTypes().Select(x => (x.Id, x.Name)));
        }

        [Fact]
        public void SaveInsertsANewRowThenUpdatesIt()
        {
            var filters = new Repository<UserFilterDataObject>(db);
            var row = new UserFilterDataObject { UserId = 3, BlockedUserId = 8 };
            // The first Save inserts the row and returns its new id. Storing that id on the row
            // makes the second Save update the row rather than add one.
            row.Id = (int)filters.Save(row);
            row.BlockedUserId = 11;
            filters.Save(row);

            Assert.Equal(1, filters.Count());
            Assert.Equal(11, filters.FindBy(x => x.UserId == 3).BlockedUserId);
        }
    }
}
