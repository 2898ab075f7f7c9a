/*
 * SQLite row pairing a user with a blocked user, plus an integer State and a name.
 */
using System;
using BravaLin.DataObjects.Base;

namespace BravaLin.DataObjects
{
    public class UserFilterDataObject : DataObjectBase
    {
        public Int64 UserId { get; set; }

        public Int64 BlockedUserId { get; set; }

        public int State { get; set; }

        public string Name { get; set; }
    }
}
