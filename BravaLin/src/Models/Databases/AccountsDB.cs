/*
 * Keeps Account rows in the accounts.dbx database file and fetches one by Id, giving the first
 * matching row or null if none matches.
 */
using BravaLin.Models.Wiki;

namespace BravaLin.Models.Databases
{
    public class AccountsDB : DatabaseFile
    {
        const string FILE = "accounts.dbx";
        public AccountsDB() : base(FILE) { CreateTable<Account>(); }

        public Account QueryAccount(int id)
        {
            var list = db.Query(map, $"SELECT * FROM [{table}] WHERE Id=?", id);
            if (list.Count > 0) return list[0] as Account;
            return null;
        }
    }
}
