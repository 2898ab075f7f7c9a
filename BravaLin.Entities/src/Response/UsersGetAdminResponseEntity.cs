/*
 * Response with an admin list that starts empty plus an integer LastAdminsTime value.
 */
using System.Collections.Generic;

namespace BravaLin.Entities.Response
{
    public class UsersGetAdminResponseEntity : IEntity
    {
        public List<AdminEntity> Admins { get; set; } = new List<AdminEntity>();
        public int LastAdminsTime { get; set; }
    }
}
