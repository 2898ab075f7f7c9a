/*
 * Exposes two version strings as internal compile-time constants for this assembly.
 */
namespace BravaLin.Android_Fody
{
    internal class ProcessedByFody
    {
        internal const string FodyVersion = "6.1.0.0";
        internal const string Realm = "4.3.0.0";
    }
}
