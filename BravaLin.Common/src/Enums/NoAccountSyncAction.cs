/*
 * Choices after a sync with no account: sign in, sign up or close.
 */
namespace BravaLin.Common.Enums
{
    public enum NoAccountSyncAction
    {
        SignIn,
        SignUp,
        Close
    }
}
