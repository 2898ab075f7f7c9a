/*
 * Declares ban lookups and dismissals: a general ban keyed by user id, and marker bans keyed by
 * user id and marker id.
 */
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Managers.Interfaces
{
    public interface IBansManager
    {
        Task GetAccountBanInfoAsync(UserRequestEntityBase entity);

        /// <summary>
        /// isUnreadOnly defaults to true when omitted; pass false to drop that restriction.
        /// </summary>
        GeneralBanEntity GetGeneralBan(long userId, bool isUnreadOnly = true);

        void DismissGeneralBan(long userId);

        bool HasBanFromForumAndNotViewed(long userId);


        void DismissGeneralBanForumView(long userId);

        MarkerBanEntity GetMarkerBan(long userId, int markerId, bool isUnreadOnly = true);

        void DismissMarkerBanView(long userId, int markerId);

        void ClearBans();
    }
}
