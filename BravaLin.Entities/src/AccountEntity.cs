/*
 * Holds an account's int Id, its Name and an int-typed Photo value.
 */
namespace BravaLin.Entities
{
    public class AccountEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Photo { get; set; }
    }
}
