namespace BravaLin.Entities.Request
{
    /// <summary>
    /// A new account: email (Base64), password (encoded), name (XML-escaped, Base64), flags and
    /// the avatar's metadata.
    /// </summary>
    public class AccountCreateRequestEntity : Base.RequestEntityBase
    {
        public AccountCreateRequestEntity(Base.RequestEntityBase entity) : base(entity) { }
        public string Email { get; set; }
        public string Password { get; set; }
        public string Name { get; set; }
        public int Flags { get; set; }
        public string PhotoMetadata { get; set; }
    }
}
