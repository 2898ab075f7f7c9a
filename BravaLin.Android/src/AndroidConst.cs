/*
 * Holds the app's custom URI scheme as a shared compile-time constant.
 */
namespace BravaLin.Droid
{
    public static class AndroidConst
    {
        public const string UriScheme = "bravalinnz";
    }
}
