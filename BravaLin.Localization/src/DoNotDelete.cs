/*
 * Declares an empty public class with only a parameterless constructor.
 */
namespace BravaLin.Localization
{
    public class DoNotDelete
    {
        public DoNotDelete() { }
    }
}
