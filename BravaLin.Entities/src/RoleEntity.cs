/*
 * Defines a role tied to an AccountTypeId, with a Name and an IsEnabled flag.
 */
namespace BravaLin.Entities
{
    public class RoleEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int AccountTypeId { get; set; }
        public bool IsEnabled { get; set; }
    }
}
