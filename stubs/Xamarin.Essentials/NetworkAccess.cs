// Stands in for Xamarin.Essentials.NetworkAccess: the kinds of network access the stand-in connectivity reports.
namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        None,
        Local,
        Internet
    }
}
