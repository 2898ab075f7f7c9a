// Stands in for Realm's RealmObject and its attributes (the Realm package is not served here): the base
// class of stored objects, the primary key mark, and the linker's Preserve mark.
using System;

namespace Realms
{
    public class RealmObject
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public class PreserveAttribute : Attribute
    {
        public bool AllMembers { get; set; }
    }
}
