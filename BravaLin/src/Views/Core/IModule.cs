namespace BravaLin.Views.Core
{
    /// <summary>
    /// Marks the parts a site page is built from (details, location, description, ratings ...),
    /// so the page can find them among its children.
    /// </summary>
    public interface IModule
    {
    }
}
