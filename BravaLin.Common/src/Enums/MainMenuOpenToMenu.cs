/*
 * Main menu targets; MapLayers aliases OfflineMaps at value 0.
 */
namespace BravaLin.Common.Enums
{
    public enum MainMenuOpenToMenu
    {
        OfflineMaps,
        MyAccount,
        HelpVideos,
        SignUp,
        SignIn,
        Home,
        MapLayers = OfflineMaps,
    }
}
