/*
 * Contract for fetching a site's admin list and a user's bans; each returns a ManagerResult that
 * carries data on success or a message.
 */
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Entities.Response;

namespace BravaLin.Managers.Interfaces
{
    public interface IUsersManager
    {
        Task<ManagerResult<UsersGetAdminResponseEntity>> GetAdminList(UsersGetAdminListRequestEntity entity);
        Task<ManagerResult<AccountBanResponseEntity>> GetUserBans(UserRequestEntityBase entity);
    }
}
