/*
 * Filter entry naming a blocked user id, with an integer state and a name.
 */
namespace BravaLin.Entities
{
    public class UserFilterEntity
    {
        public int Id { get; set; }
        public long BlockedUserId { get; set; }
        public int State { get; set; }
        public string Name { get; set; }
    }
}
