/*
 * Response wrapping one personal note object, which stays null until assigned.
 */
namespace BravaLin.Entities.Response
{
    public class SitePersonalNoteGetResponseEntity : IEntity
    {
        public SitePersonalNoteEntity PersonalNote { get; set; }
    }
}
