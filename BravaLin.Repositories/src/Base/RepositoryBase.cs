/*
 * Holds the IMobileDatabase that every derived repository reads and writes through.
 */
using BravaLin.Repositories.Interfaces;

namespace BravaLin.Repositories.Base
{
    public class RepositoryBase
    {
        protected IMobileDatabase DB;

        public RepositoryBase(IMobileDatabase db)
        {
            DB = db;
        }
    }
}
