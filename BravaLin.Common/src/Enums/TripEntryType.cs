/*
 * Trip entry kinds: Header 1, Place 2, Note 3, Title 98 and Progress 99, with aliases.
 */
namespace BravaLin.Common.Enums
{
    public enum TripEntryType
    {
        Header = 1,
        Place,
        Note,
        Progress = 99,
        Title = 98,
        TitleInfo = Title,
        TextNote = Note,
        Divider = Header,
        Site = Place,
    }
}
