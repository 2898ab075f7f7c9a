/*
 * Stores personal notes as SitePersonalNote rows in a local database file, keyed by user and site;
 * reads run synchronously inside the base class's Open wrapper, while the bulk delete runs in the
 * background.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using BravaLin.Models.Sites;

namespace BravaLin.Models.Databases
{
    public class PersonalNoteDB : DatabaseFile
    {
        const string FILE = "personalNotes.dbx";
        public PersonalNoteDB() : base(FILE) => CreateTable<SitePersonalNote>();

        public List<SitePersonalNote> LoadOfflines(int userId)
        {
            var result = new List<SitePersonalNote>();
            Open(() =>
            {
                result = db.Query<SitePersonalNote>($"SELECT * FROM [{table}] WHERE UserId=?", userId);
            });

            return result;
        }
        public SitePersonalNote Load(int userId, int siteId)
        {
            SitePersonalNote note = null;

            Open(() =>
            {
                // A user id of zero skips the query, so the method returns null, exactly as when
                // no row matches.
                if (userId != 0)
                {
                    var result = db.Query<SitePersonalNote>($"SELECT * FROM {table} WHERE UserId=? AND SiteId=?", userId, siteId);
                    note = result.FirstOrDefault();
                }
            });

            return note;
        }

        public void DeleteAll()
        {
            // The delete runs on the thread pool and is not awaited, so rows may still exist when
            // this method returns.
            Task.Run(() =>
            {
                Open(() =>
                {
                    db.Execute($"DELETE FROM {table}");
                });
            });
        }
    }
}
