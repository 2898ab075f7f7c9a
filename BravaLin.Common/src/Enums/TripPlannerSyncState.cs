/*
 * Trip planner sync stages in order, from Stopped through Sorting; None aliases Stopped.
 */
namespace BravaLin.Common.Enums
{
    public enum TripPlannerSyncState
    {
        Stopped,
        Starting,
        Downloading,
        Uploading,
        Processing,
        Reapply,
        Finishing,
        Finished,
        Sorting,
        None = Stopped,
        Disabled
    }
}
