/*
 * Contract for storing a user's general and per-marker bans. Both Save kinds replace rows rather
 * than append. The two-argument marker save replaces all of the user's marker bans, and the
 * three-argument one replaces only that marker's.
 */
using System.Collections.Generic;
using BravaLin.DataObjects;

namespace BravaLin.Repositories.Interfaces
{
    public interface IBansRepository
    {
        void SaveGeneralBans(long userId, IEnumerable<UserGeneralBanDataObject> list);
        IEnumerable<UserGeneralBanDataObject> GetGeneralBans(long userId);
        void SaveMarkerBans(long userId, IEnumerable<UserMarkerBanDataObject> list);
        void SaveMarkerBans(long userId, int markerId, IEnumerable<UserMarkerBanDataObject> list);
        IEnumerable<UserMarkerBanDataObject> GetMarkerBans(long userId);
        IEnumerable<UserMarkerBanDataObject> GetMarkerBans(long userId, int markerId);
        void ClearBans();
    }
}
