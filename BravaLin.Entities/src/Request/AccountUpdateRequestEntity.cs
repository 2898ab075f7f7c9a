namespace BravaLin.Entities.Request
{
    /// <summary>
    /// Changes to an account: Password authenticates the request, NewPassword is the one to store.
    /// </summary>
    public class AccountUpdateRequestEntity : Base.RequestEntityBase
    {
        public AccountUpdateRequestEntity(Base.RequestEntityBase entity) : base(entity) { }
        public int AccountId { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public string NewPassword { get; set; }
        public string Name { get; set; }
        public int Flags { get; set; }
        public string PhotoMetadata { get; set; }
    }
}
