/*
 * Steps of the app-review prompt, from asking for a review to asking for feedback.
 */
namespace BravaLin.Common.Enums
{
    public enum ReviewQuestion
    {
        AskForReview,
        NotEnjoying,
        AskToRate,
        ProvideFeedback
    }
}
