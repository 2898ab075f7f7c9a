/*
 * Sync states for a user filter: the off states are 0 or below, and the on states are 1 or above.
 */
namespace BravaLin.Common.Constants
{
    public static class FilteredUserStates
    {
        public const int State_OffPending = -1;
        public const int State_OffSynced = 0;
        public const int State_OnPending = 1;
        public const int State_OnSynced = 2;
    }
}
