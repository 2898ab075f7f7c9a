namespace BravaLin.Entities.Response
{
    /// <summary>
    /// The signed-in account as the server holds it; text fields come encoded as stored.
    /// </summary>
    public class AccountSignInResponseEntity : IEntity
    {
        public int Id { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string State { get; set; }
        public string DateOfBirth { get; set; }
        public string FavoritePlaceToCamp { get; set; }
        public int Flags { get; set; }
        public int Photo { get; set; }
        public int Verified { get; set; }
    }
}
