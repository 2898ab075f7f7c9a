/*
 * Response with one account's profile data; the date of birth is kept as a string, the photo as an
 * integer, and Verified, Blocked and Flags as plain integers rather than booleans.
 */
using System;

namespace BravaLin.Entities.Response
{
    public class UserAccountInfoResponseEntity : IEntity
    {
        public int AccountId { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }
        public string DateOfBirth { get; set; }
        public int Photo { get; set; }
        public string Phone { get; set; }
        public string State { get; set; }
        public string FavoritePlaceToCamp { get; set; }
        public int Verified { get; set; }
        public int Blocked { get; set; }
        public int Flags { get; set; }
    }
}
