/*
 * Generic wrapper over one SQLite table of type T, offering deletes, an Id-bounded time lookup and
 * a SiteId move; the table name comes from the base class.
 */
namespace BravaLin.Models.Databases
{
#region ContentDB
    public class ContentDB<T> : DatabaseFile where T : class
    {
    // Constructors.
    #region Constructors
        public ContentDB(string _file) : base(_file)
        {
            CreateTable<T>();
        }
    #endregion

    // Methods.
    #region Methods
        public void DeleteWhereSiteId(int siteId, int hidden)
        {
            db.Execute("DELETE FROM " + table + " WHERE SiteId=? AND Hide=? AND Id>0", siteId, hidden);
        }

        public void DeleteWhereSiteId(int siteId)
        {
            db.Execute("DELETE FROM " + table + " WHERE SiteId=?", siteId);
        }

        /// <summary>
        /// Returns the Time of the row with the largest Id not above maxId, or 0 when maxId is 0 or
        /// less or no row qualifies. Example: with Ids 10, 40 and 60 and maxId 50, it returns the
        /// Time of row 40.
        /// </summary>
        public int GetTime(int maxId)
        {
            int time = 0;
            if (maxId > 0)
            {
                Open(() => {
                    var list = db.Query<SQLValue<int>>("SELECT Time AS Value FROM " + table + " WHERE Id<=? ORDER BY Id DESC LIMIT 1", maxId);
                    if (list.Count > 0)
                    {
                        time = list[0].Value;
                    }
                });
            }
            return time;
        }

        public void MoveContent(int oldId, int newId)
        {
            db.Execute("UPDATE " + table + " SET SiteId=? WHERE SiteId=?", newId, oldId);
        }
    #endregion
    }
#endregion
}
