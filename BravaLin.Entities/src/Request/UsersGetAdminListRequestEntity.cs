/*
 * Request holding one integer LastTime value, built from an existing base request.
 */
namespace BravaLin.Entities.Request
{
    public class UsersGetAdminListRequestEntity : Base.RequestEntityBase
    {
        public UsersGetAdminListRequestEntity(Base.RequestEntityBase entity) : base(entity) { }
        public int LastTime { get; set; }
    }
}
