/*
 * Three-property checklist request shape with no logic; Datetime is carried as text and is never
 * parsed here.
 */
using System;

namespace BravaLin.Entities.Request.Base
{
    public class ChecklistRequestBaseEntity
    {
        public string Name { get; set; }
        public string Datetime { get; set; }
        public int Flags { get; set; }
    }
}
