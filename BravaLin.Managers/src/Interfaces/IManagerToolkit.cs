/*
 * Gives managers a connectivity check and object mapping.
 */
namespace BravaLin.Managers.Interfaces
{
    public interface IManagerToolkit
    {
        bool HasNoInternetConnection { get; }

        void EnsureInternetAvailability();

        /// <summary>
        /// This overload accepts any object; the next one fixes the source type at compile time.
        /// </summary>
        TDestination Map<TDestination>(object value);

        TDestination Map<TSource, TDestination>(TSource value);
    }
}
