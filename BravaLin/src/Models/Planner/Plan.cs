/*
 * Declares planner entry enums; EntryType members carry fixed numeric values.
 */
using SQLite;
using System;

namespace BravaLin.Models.Planner
{
    public enum EntryRoute { Road, Line, Skip }
    public enum EntryType { Header = 1, Place = 2, Note = 3, Progress = 99, Title = 98}
}
