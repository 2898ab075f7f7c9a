// Stands in for Xamarin.Essentials.Platform (the Android activity hooks MainActivity passes on): the stand-in
// services need no activity, and every permission is already granted.
namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static void Init(object activity, object bundle)
        {
        }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, object grantResults)
        {
        }
    }
}
