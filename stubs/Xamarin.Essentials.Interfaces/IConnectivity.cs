// Stands in for Xamarin.Essentials.Interfaces' IConnectivity (the package is not served here): the network
// access the managers ask for before a server call.
namespace Xamarin.Essentials.Interfaces
{
    public interface IConnectivity
    {
        NetworkAccess NetworkAccess { get; }
    }
}
