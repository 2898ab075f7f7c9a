/*
 * One block entry holds an int UserId, a UserName and a DateTimeOffset creation time.
 */
using System;

namespace BravaLin.Entities
{
    public class ForumBlockUserEntity
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public DateTimeOffset DateCreated { get; set; }
    }
}
