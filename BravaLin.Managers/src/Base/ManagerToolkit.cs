/*
 * Bundles the two services every manager leans on: a connectivity check that turns a missing
 * internet connection into NoInternetConnectivityException before any request is built, and object
 * mapping that is handed straight to the injected IServiceMapper.
 */
using BravaLin.Common.Exceptions;
using BravaLin.Managers.Interfaces;
using Connectivity = Xamarin.Essentials.Interfaces;

namespace BravaLin.Managers.Base
{
    public class ManagerToolkit : IManagerToolkit
    {
        private readonly Connectivity.IConnectivity _connectivity;
        private readonly IServiceMapper _mapper;

        public ManagerToolkit(Connectivity.IConnectivity connectivity,
                              IServiceMapper mapper)
        {
            _connectivity = connectivity;
            _mapper = mapper;
        }

        public bool HasNoInternetConnection
        {
            // Only NetworkAccess.Internet counts as connected; Local, ConstrainedInternet, None
            // and Unknown all report no connection.
            get { return _connectivity.NetworkAccess != Xamarin.Essentials.NetworkAccess.Internet; }
        }

        public void EnsureInternetAvailability()
        {
            if (HasNoInternetConnection)
                throw new NoInternetConnectivityException();
        }

        public TDestination Map<TDestination>(object value)
        {
            return _mapper.Map<TDestination>(value);
        }

        public TDestination Map<TSource, TDestination>(TSource value)
        {
            return _mapper.Map<TSource, TDestination>(value);
        }
    }
}
