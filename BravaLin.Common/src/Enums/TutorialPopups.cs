/*
 * Tutorial popup steps, with Finished marking the end.
 */
namespace BravaLin.Common.Enums
{
    public enum TutorialPopups
    {
        SiteList,
        MainMenu,
        Finished
    }
}
