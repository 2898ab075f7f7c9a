/*
 * Declares two Map overloads: one typed by both source and destination, one taking any object.
 */
namespace BravaLin.Managers.Interfaces
{
    public interface IServiceMapper
    {
        TDestination Map<TSource, TDestination>(TSource value);

        TDestination Map<TDestination>(object value);
    }
}
