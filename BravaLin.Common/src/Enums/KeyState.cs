/*
 * Change states for a stored key: ready, changed or deleted.
 */
namespace BravaLin.Common.Enums
{
    public enum KeyState
    {
        Ready,
        Changed,
        Deleted
    }
}
